/*
 * Declares a parameterless factory method for a discount-offer view model.
 */
using Monetization.ViewModels;

namespace Monetization.Services
{
    public interface IDiscountOfferViewModelFactory
    {
        IDiscountOfferViewModel CreateDiscountOfferViewModel();
    }
}
