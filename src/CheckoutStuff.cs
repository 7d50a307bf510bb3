/*
 * Pairs an offer with the detector that reports successful in-app payments for it.
 */
using Monetization.Payments;
using Monetization.Services.InApp;

namespace Monetization.Services
{
    public class CheckoutStuff
    {
        public IOffer Offer { get; set; }
        public IInAppSuccessfulPaymentDetector InAppSuccessfulPaymentDetector { get; set; }
    }
}
