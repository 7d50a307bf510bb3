/*
 * Sets the six form texts for the infinite pack from its own header and top-text resources, plus
 * the shared plan-choice rows. The card button uses PayWithCardButtonText, and offer descriptions
 * keep the base defaults.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackForms
{
    public class InfinitePackFormsTextProvider : PackFormsTextProviderBase
    {
        public InfinitePackFormsTextProvider()
        {
            PurchaseHeader = Resources.Monetization.FACInfinitePackPurchaseHeader;
            PurchaseBodyTopText =Resources.Monetization.FACInfinitePackPurchaseBodyTop;
            PurchaseBodyDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextFirstRow;
            PurchaseBodyAdditionalDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextSecondRow;
            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.PayWithCardButtonText;
        }
    }
}
