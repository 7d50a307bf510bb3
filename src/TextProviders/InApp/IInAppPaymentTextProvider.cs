/*
 * Declares the title text of an in-app payment window.
 */
namespace Monetization.Services.TextProviders.InApp
{
    public interface IInAppPaymentTextProvider
    {
        string Title { get; }
    }
}
