// Stand-in for the maker's Analytics library.
namespace Analytics.Events.FVC
{
    public class ShowCheckoutEvent : AnalyticsEvent
    {
        public ShowCheckoutEvent(string product, string offerType, string purchaseFormSource, string paymentSessionId, string paymentSystem)
        {
            Product = product;
            OfferType = offerType;
            PurchaseFormSource = purchaseFormSource;
            PaymentSessionId = paymentSessionId;
            PaymentSystem = paymentSystem;
        }

        public string Product { get; }

        public string OfferType { get; }

        public string PurchaseFormSource { get; }

        public string PaymentSessionId { get; }

        public string PaymentSystem { get; }
    }
}
