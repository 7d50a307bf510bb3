/*
 * Lists the purchasable products; the example parses these names from the command line and the
 * analytics strings embed them, so renaming a member changes both, and since values are implicit,
 * inserting one shifts every later number.
 */
namespace Monetization.Payments
{
    public enum Products
    {
        /// <summary>
        /// Mp3OneWeekTrial is 0 and so the default value; counting on, MegaPackLifetime is 19.
        /// </summary>
        Mp3OneWeekTrial,
        SuperSaleMp3Pack75OffOneWeekTrial,
        SuperSaleMp3Pack50OffOneWeekTrial,
        SuperSaleMp3Pack25OffOneWeekTrial,
        SuperSaleMegaPack25OffOneWeek,
        SuperSaleMp3Pack90OffOneWeek,
        MegaPackMonthlySubscriptionV2,
        Mp3MonthlySubscriptionV2,
        SuperSaleMp3Pack25OffMonthlySubscription,
        SuperSaleMp3Pack50OffMonthlySubscription,
        SuperSaleMp3Pack75OffMonthlySubscription,
        MegaPackMonthlySubscriptionV1,
        MegaPackWithMp3MonthlySubscriptionNewPrice2019V1,
        MegaPackMonthlySubscriptionNewPrice2019V1,
        ExitOfferMonthlySubscription,
        MegaPackAndUnlimitedPackWithDiscount15,
        DiscountPackForUnlimitedPackUsers,
        SuperSaleMegaPack25OffLifetime,
        SuperSaleUnlimitedPackWith50Offer,
        MegaPackLifetime,
        SuperSaleMegaPack25OffOneWeekAndLifetime,
        SuperSaleMegaPack25OffOneWeekAndLifetimePopupTest
    }
}
