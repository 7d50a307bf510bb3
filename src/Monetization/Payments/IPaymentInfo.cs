/*
 * Declares payment info: the offer, the purchase form source and the payment session id.
 */
namespace Monetization.Payments
{
    public interface IPaymentInfo
    {
        IOffer Offer { get; }

        string PurchaseFormSource { get; }

        string PaymentSessionId { get; }
    }
}
