/*
 * Sets the mega pack new-design form texts and keeps the base class offer descriptions.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackForms
{
    public class MegaPackEverywhereNewDesignFormsTextProvider : PackFormsTextProviderBase
    {
        public MegaPackEverywhereNewDesignFormsTextProvider()
        {
            PurchaseHeader = Resources.Monetization.FVCMegaPackPurchaseHeader;
            PurchaseBodyTopText =Resources.Monetization.FVCUpgradeToKingLevel;
            // The constant 80 fills the format placeholder of the plan-choice resource. A
            // translation with no placeholder just omits it, while a malformed one throws
            // FormatException.
            PurchaseBodyDescriptionText = string.Format(Resources.Monetization.FsAdvancedSubscriptionChoosePlanTextFirstRow, 80);
            PurchaseBodyAdditionalDescriptionText = Resources.Monetization.ChooseSubscriptionPlanTextSecondRow;
            PayPalButtonText = Resources.Monetization.PayPalButtonText;
            PayWithCardButtonText = Resources.Monetization.BuyButtonText;
        }
    }
}
