namespace Monetization.Payments
{
    public class PaymentInfo : IPaymentInfo
    {
        /// <summary>
        /// The session id is read once, so a later refresh of the provider does not change it.
        /// </summary>
        public PaymentInfo(IPaymentSessionIdProvider paymentSessionIdProvider, IOffer offer)
        {
            Offer = offer;
            PaymentSessionId = paymentSessionIdProvider.GetPaymentSessionId(offer.Product);
        }

        public IOffer Offer { get; }

        public string PurchaseFormSource { get; set; }

        public string PaymentSessionId { get; }
    }
}
