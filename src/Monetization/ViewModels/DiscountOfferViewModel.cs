/*
 * Bundles an offer with its discount-text and payment-button text providers for a view to bind to;
 * unlike the always-invisible variant, IsVisible is fixed at true, and the three references are
 * kept exactly as passed in.
 */
using Monetization.Payments;
using Monetization.Services.TextProviders;

namespace Monetization.ViewModels
{
    public class DiscountOfferViewModel : IDiscountOfferViewModel
    {
        public DiscountOfferViewModel(IOffer offer,
            IDiscountOfferTextProvider discountOfferTextProvider,
            IPaymentsButtonTextProvider paymentsButtonTextProvider)
        {
            Offer = offer;
            DiscountOfferTextProvider = discountOfferTextProvider;
            PaymentsButtonTextProvider = paymentsButtonTextProvider;
        }

        public bool IsVisible => true;

        public IOffer Offer { get; }

        public IDiscountOfferTextProvider DiscountOfferTextProvider { get; }

        public IPaymentsButtonTextProvider PaymentsButtonTextProvider { get; }
    }
}
