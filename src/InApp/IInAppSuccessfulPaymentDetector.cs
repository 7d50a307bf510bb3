/*
 * Declares a parameterless event raised when a successful in-app payment is detected.
 */
using System;

namespace Monetization.Services.InApp
{
    public interface IInAppSuccessfulPaymentDetector
    {
        event Action SuccessfulPaymentDetectedEvent;
    }
}
