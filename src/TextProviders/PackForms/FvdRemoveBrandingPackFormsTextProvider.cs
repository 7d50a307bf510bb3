/*
 * Sets the six form texts for the remove-branding pack, keeping the base class defaults for offer
 * descriptions. Its header, description rows and buttons match PremiumPackFormsTextProvider; only
 * PurchaseBodyTopText differs.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackForms
{
    public class FvdRemoveBrandingPackFormsTextProvider : PackFormsTextProviderBase
    {
        public FvdRemoveBrandingPackFormsTextProvider()
        {
            PurchaseHeader = Resources.Monetization.FVDInstallDravotoVideoDownloaderPremiumPackFull;
            PurchaseBodyTopText =Resources.Monetization.FVDRemoveBranding;
            PurchaseBodyDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextFirstRow;
            PurchaseBodyAdditionalDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextSecondRow;
            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.BuyButtonText;
        }
    }
}
