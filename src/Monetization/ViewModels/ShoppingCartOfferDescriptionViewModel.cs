/*
 * Groups what a shopping cart's offer description binds to: the payment info, its checkout text
 * provider and a factory for additional item texts, all fixed at construction and handed on
 * unchanged.
 */
using Monetization.Payments;
using Monetization.Services.TextProviders.AdditionalItems;
using Monetization.Services.TextProviders.Checkout;

namespace Monetization.ViewModels
{
    public class ShoppingCartOfferDescriptionViewModel
    {
        public ShoppingCartOfferDescriptionViewModel(IPaymentInfo paymentInfo,
            ICheckoutTextProvider checkoutTextProvider,
            IAdditionalItemTextProviderFactory additionalItemTextProviderFactory)
        {
            PaymentInfo = paymentInfo;
            CheckoutTextProvider = checkoutTextProvider;
            AdditionalItemTextProviderFactory = additionalItemTextProviderFactory;
        }

        public IPaymentInfo PaymentInfo { get; }

        public ICheckoutTextProvider CheckoutTextProvider { get; }

        public IAdditionalItemTextProviderFactory AdditionalItemTextProviderFactory { get; }
    }
}
