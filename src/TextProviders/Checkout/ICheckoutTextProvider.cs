/*
 * Declares a checkout text provider type with no members.
 */
namespace Monetization.Services.TextProviders.Checkout
{
    public interface ICheckoutTextProvider
    {
    }
}
