/*
 * Declares the one thing views ask of a discount offer: whether to show it.
 */
namespace Monetization.ViewModels
{
    public interface IDiscountOfferViewModel
    {
        bool IsVisible { get; }
    }
}
