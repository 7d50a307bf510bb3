/*
 * Declares a discount-offer text provider type with no members.
 */
namespace Monetization.Services.TextProviders
{
    public interface IDiscountOfferTextProvider
    {
    }
}
