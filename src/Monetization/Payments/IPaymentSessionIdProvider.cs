/*
 * Declares per-product payment session ids that can be read and refreshed.
 */
namespace Monetization.Payments
{
    public interface IPaymentSessionIdProvider
    {
        void Refresh(Products product);

        string GetPaymentSessionId(Products product);
    }
}
