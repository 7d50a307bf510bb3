/*
 * Sets the six form texts for the conversion premium pack and keeps the base class defaults for
 * the offer descriptions. Like InfinitePackFormsTextProvider, and unlike the other form providers
 * here, its card button uses PayWithCardButtonText rather than BuyButtonText.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackForms
{
    public class ConversionPremiumPackFormsTextProvider : PackFormsTextProviderBase
    {
        public ConversionPremiumPackFormsTextProvider()
        {
            PurchaseHeader = Resources.Monetization.FVDInstallDravotoVideoDownloaderPremiumPack;
            PurchaseBodyTopText =Resources.Monetization.FVDConvertToMp3AndAvi;
            PurchaseBodyDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextFirstRow;
            PurchaseBodyAdditionalDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextSecondRow;
            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.PayWithCardButtonText;
        }
    }
}
