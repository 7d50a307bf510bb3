/*
 * Declares awaiting a licence key for a parameter id, bounded either by a time span or by a
 * cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Monetization.Services
{
    public interface ILicenseKeyReceiver
    {
        Task<string> WaitForLicenseKey(string paramId, TimeSpan waitTime);

        Task<string> WaitForLicenseKeyAsync(string paramId, CancellationToken cancellationToken);
    }
}
