/*
 * Sets the six form texts for the premium pack, using the king-level upgrade line as top text, and
 * keeps the base class offer descriptions. Its header, rows and buttons match
 * FvdRemoveBrandingPackFormsTextProvider.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackForms
{
    public class PremiumPackFormsTextProvider : PackFormsTextProviderBase
    {
        public PremiumPackFormsTextProvider()
        {
            PurchaseHeader = Resources.Monetization.FVDInstallDravotoVideoDownloaderPremiumPackFull;
            PurchaseBodyTopText =Resources.Monetization.FVDUpgradeToKingLevel;
            PurchaseBodyDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextFirstRow;
            PurchaseBodyAdditionalDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextSecondRow;
            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.BuyButtonText;
        }
    }
}
