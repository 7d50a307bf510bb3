/*
 * Declares opening a payment link in-app, with either a two-letter payment system or an out
 * completion flag.
 */
using Monetization.Payments;

namespace Monetization.Services.InApp
{
    public interface IInAppOpener
    {
        void OpenInApp(string paymentLink, IPaymentInfo paymentInfo, string paymentSystemTwoLetters);

        void OpenInApp(string paymentLink, IPaymentInfo paymentInfo, out bool isCompleted);
    }
}
