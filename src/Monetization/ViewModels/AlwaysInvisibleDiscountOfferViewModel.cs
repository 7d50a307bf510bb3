/*
 * Supplies a discount-offer view model whose IsVisible is always false.
 */
namespace Monetization.ViewModels
{
    public class AlwaysInvisibleDiscountOfferViewModel : IDiscountOfferViewModel
    {
        public bool IsVisible => false;
    }
}
