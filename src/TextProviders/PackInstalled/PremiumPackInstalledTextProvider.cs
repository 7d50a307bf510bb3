/*
 * Supplies the premium pack's installed-window title, message and OK button text. Each is captured
 * from resources once in the constructor and exposed read-only. The order of the three assignments
 * has no effect, since the values are independent.
 */
using Common;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackInstalled
{
    public class PremiumPackInstalledTextProvider : IPackInstalledTextProvider
    {
        public PremiumPackInstalledTextProvider()
        {
            PackInstalledWindowText = Resources.Monetization.FVDPremiumPackWasInstalledSuccessfully;
            PackInstalledWindowTitle = Resources.Monetization.FVDPremiumPackInstalled;
            PackInstalledButtonText = DravotoCommon.OK;
        }

        public string PackInstalledWindowTitle { get; }

        public string PackInstalledWindowText { get; }

        public string PackInstalledButtonText { get; }
    }
}
