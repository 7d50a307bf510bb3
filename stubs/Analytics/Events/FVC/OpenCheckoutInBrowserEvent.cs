// Stand-in for the maker's Analytics library.
namespace Analytics.Events.FVC
{
    public class OpenCheckoutInBrowserEvent : AnalyticsEvent
    {
        public OpenCheckoutInBrowserEvent(string product, string offerType, string paymentSystem, string purchaseFormSource)
        {
            Product = product;
            OfferType = offerType;
            PaymentSystem = paymentSystem;
            PurchaseFormSource = purchaseFormSource;
        }

        public string Product { get; }

        public string OfferType { get; }

        public string PaymentSystem { get; }

        public string PurchaseFormSource { get; }
    }
}
