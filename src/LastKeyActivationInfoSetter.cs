/*
 * Records the time of the latest key activation in the registry value LastKeyActivationTime,
 * opening a new session for each write.
 */
using System;
using System.Globalization;
using Common.Tools;

namespace Monetization.Services
{
    public class LastKeyActivationInfoSetter : ILastKeyActivationInfoSetter
    {
        private const string RegistryKey = "LastKeyActivationTime";

        private readonly IRegedit _regedit;

        public LastKeyActivationInfoSetter(IRegedit regedit)
        {
            _regedit = regedit;
        }

        public void SetLastKeyActivationTime()
        {
            using (var session = _regedit.OpenSession())
            {
                // The invariant culture keeps the stored text independent of the user's locale.
                session.SetValue(RegistryKey, DateTime.Now.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
