/*
 * Declares the texts of the PayPal and pay-with-card buttons.
 */
namespace Monetization.Services.TextProviders
{
    public interface IPaymentsButtonTextProvider
    {
        string PayPalButtonText { get; }

        string PayWithCardButtonText { get; }
    }
}
