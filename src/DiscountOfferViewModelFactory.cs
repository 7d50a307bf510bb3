/*
 * Builds discount-offer view models from one offer and two text providers fixed at construction.
 * Each CreateDiscountOfferViewModel call returns a new DiscountOfferViewModel that shares the same
 * three dependencies. GetStub instead returns a factory whose view models are always invisible.
 */
using System;
using Monetization.Payments;
using Monetization.Services.TextProviders;
using Monetization.ViewModels;

namespace Monetization.Services
{
    public class DiscountOfferViewModelFactory : IDiscountOfferViewModelFactory
    {
        private readonly IOffer _offer;
        private readonly IDiscountOfferTextProvider _discountOfferTextProvider;
        private readonly IPaymentsButtonTextProvider _paymentsButtonTextProvider;

        public DiscountOfferViewModelFactory(IOffer offer,
            IDiscountOfferTextProvider discountOfferTextProvider,
            IPaymentsButtonTextProvider paymentsButtonTextProvider)
        {
            // A null dependency fails here, at construction, rather than later when a view model
            // is created.
            _offer = offer ?? throw new ArgumentNullException(nameof(offer));
            _discountOfferTextProvider = discountOfferTextProvider
                ?? throw new ArgumentNullException(nameof(discountOfferTextProvider));
            _paymentsButtonTextProvider = paymentsButtonTextProvider
                ?? throw new ArgumentNullException(nameof(paymentsButtonTextProvider));
        }

        public IDiscountOfferViewModel CreateDiscountOfferViewModel()
        {
            return new DiscountOfferViewModel(_offer, _discountOfferTextProvider, _paymentsButtonTextProvider);
        }

        public static IDiscountOfferViewModelFactory GetStub()
        {
            return new DiscountOfferViewModelStubFactory();
        }
    }
}
