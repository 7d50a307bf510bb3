/*
 * Exposes a preloaded checkout window's state to bindings: the title comes from the text provider,
 * while the link, the loading flag and the completion flag are read live from the shared
 * InAppPaymentModel on every get, so they follow the model without being copied here.
 */
using System.ComponentModel;
using Monetization.Model;
using Monetization.Services.TextProviders.InApp;

namespace Monetization.ViewModels
{
    public class FastspringInAppShoppingCartViewModel : INotifyPropertyChanged
    {
        private readonly IInAppPaymentTextProvider _inAppPaymentTextProvider;
        private readonly InAppPaymentModel _inAppPaymentModel;

        public FastspringInAppShoppingCartViewModel(IInAppPaymentTextProvider inAppPaymentTextProvider,
            InAppPaymentModel inAppPaymentModel,
            ShoppingCartOfferDescriptionViewModel offerDescription,
            string purchaseFormSource)
        {
            _inAppPaymentTextProvider = inAppPaymentTextProvider;
            _inAppPaymentModel = inAppPaymentModel;
            OfferDescription = offerDescription;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title => _inAppPaymentTextProvider.Title;

        public string PaymentLink => _inAppPaymentModel.PaymentLink;

        public ShoppingCartOfferDescriptionViewModel OfferDescription { get; }

        /// <summary>
        /// The loading animation shows until the checkout page has loaded.
        /// </summary>
        public bool IsAnimationVisible => !_inAppPaymentModel.IsCheckoutLoaded;

        public bool FastspringOrderCompleted => _inAppPaymentModel.OrderCompleted;

        public void CheckoutLoaded()
        {
            // The model must change first: IsAnimationVisible reads IsCheckoutLoaded, so raising
            // the notification before this call would let bindings re-read the old value and keep
            // the animation showing.
            _inAppPaymentModel.CheckoutLoaded();
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsAnimationVisible)));
        }
    }
}
