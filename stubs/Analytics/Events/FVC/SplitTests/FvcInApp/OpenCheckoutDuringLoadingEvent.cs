// Stand-in for the maker's Analytics library.
namespace Analytics.Events.FVC.SplitTests.FvcInApp
{
    public class OpenCheckoutDuringLoadingEvent : AnalyticsEvent
    {
        public OpenCheckoutDuringLoadingEvent(string product, string offerType, string purchaseFormSource, string paymentSystem)
        {
            Product = product;
            OfferType = offerType;
            PurchaseFormSource = purchaseFormSource;
            PaymentSystem = paymentSystem;
        }

        public string Product { get; }

        public string OfferType { get; }

        public string PurchaseFormSource { get; }

        public string PaymentSystem { get; }
    }
}
