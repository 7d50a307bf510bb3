/*
 * Declares picking a checkout text provider for a given offer.
 */
using Monetization.Payments;

namespace Monetization.Services.TextProviders.Checkout
{
    public interface ICheckoutTextProviderFactory
    {
        ICheckoutTextProvider GetTextProvider(IOffer offer);
    }
}
