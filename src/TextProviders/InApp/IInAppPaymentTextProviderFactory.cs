/*
 * Declares picking the in-app payment texts for a given offer.
 */
using Monetization.Payments;

namespace Monetization.Services.TextProviders.InApp
{
    public interface IInAppPaymentTextProviderFactory
    {
        IInAppPaymentTextProvider GetTextProvider(IOffer offer);
    }
}
