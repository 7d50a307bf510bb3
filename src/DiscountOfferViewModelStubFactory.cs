/*
 * Supplies always-invisible discount-offer view models, a new instance on each call.
 */
using Monetization.ViewModels;

namespace Monetization.Services
{
    internal class DiscountOfferViewModelStubFactory : IDiscountOfferViewModelFactory
    {
        public IDiscountOfferViewModel CreateDiscountOfferViewModel()
        {
            return new AlwaysInvisibleDiscountOfferViewModel();
        }
    }
}
