/*
 * Chooses the in-app payment window title for the mega pack. The parameterless constructor always
 * uses the generic mega pack header. The IOffer constructor maps the offer's Product through a
 * switch to one of five headers, and products not listed fall back to that same generic header.
 * Title cannot change once the constructor finishes.
 */
using Monetization.Payments;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.InApp
{
    public class MegaPackInAppPaymentTextProvider : IInAppPaymentTextProvider
    {
        public MegaPackInAppPaymentTextProvider()
        {
            Title = Resources.Monetization.FVCMegaPackPurchaseHeader;
        }

        public MegaPackInAppPaymentTextProvider(IOffer offer)
        {
            Title = GetTitleByProduct(offer);
        }

        /// <summary>
        /// Matching is by exact Product value, not by name pattern. SuperSaleMegaPack25OffOneWeek
        /// gets the trial header, SuperSaleMegaPack25OffLifetime gets the discount header, and
        /// SuperSaleMegaPack25OffOneWeekAndLifetime gets the lifetime header. A null offer throws
        /// NullReferenceException at offer.Product.
        /// </summary>
        private static string GetTitleByProduct(IOffer offer)
        {
            switch (offer.Product)
            {
                case Products.Mp3OneWeekTrial:
                case Products.SuperSaleMp3Pack75OffOneWeekTrial:
                case Products.SuperSaleMp3Pack50OffOneWeekTrial:
                case Products.SuperSaleMp3Pack25OffOneWeekTrial:
                case Products.SuperSaleMegaPack25OffOneWeek:
                case Products.SuperSaleMp3Pack90OffOneWeek:
                    return Resources.Monetization.MegaPackOneweekTrialPurchaseHeader;
                case Products.MegaPackMonthlySubscriptionV2:
                case Products.Mp3MonthlySubscriptionV2:
                case Products.SuperSaleMp3Pack25OffMonthlySubscription:
                case Products.SuperSaleMp3Pack50OffMonthlySubscription:
                case Products.SuperSaleMp3Pack75OffMonthlySubscription:
                    return Resources.Monetization.MegaPackMonthlySubscriptionPurchaseHeader;
                case Products.MegaPackMonthlySubscriptionV1:
                case Products.MegaPackWithMp3MonthlySubscriptionNewPrice2019V1:
                case Products.MegaPackMonthlySubscriptionNewPrice2019V1:
                case Products.ExitOfferMonthlySubscription:
                    return Resources.Monetization.MegaPackExitOfferPurchaseHeader;
                case Products.MegaPackAndUnlimitedPackWithDiscount15:
                case Products.DiscountPackForUnlimitedPackUsers:
                case Products.SuperSaleMegaPack25OffLifetime:
                case Products.SuperSaleUnlimitedPackWith50Offer:
                    return Resources.Monetization.MegaPackDiscountPurchaseHeader;
                case Products.MegaPackLifetime:
                case Products.SuperSaleMegaPack25OffOneWeekAndLifetime:
                case Products.SuperSaleMegaPack25OffOneWeekAndLifetimePopupTest:
                    return Resources.Monetization.MegaPackLifetimePurchaseHeader;
                // A Products value with no case here gets the generic header rather than an error,
                // so new products must be added explicitly to get a specific title.
                default:
                    return Resources.Monetization.FVCMegaPackPurchaseHeader;
            }
        }

        public string Title { get; }
    }
}
