/*
 * Lists the offer lengths: monthly or weekly subscription, or unlimited.
 */
namespace Monetization.Payments
{
    public enum OfferType
    {
        MonthSubscription,
        WeekSubscription,
        Unlimited
    }
}
