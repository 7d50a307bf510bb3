/*
 * Supplies the gold pack's installed-window title, message and button label, all read once in the
 * constructor. The button uses the common OK string, as most installed-text providers here do.
 */
using Common;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackInstalled
{
    public class GoldPackInstalledTextProvider : IPackInstalledTextProvider
    {
        public GoldPackInstalledTextProvider()
        {
            PackInstalledWindowTitle = Resources.Monetization.FVCGoldPackInstalled;
            PackInstalledWindowText = Resources.Monetization.FVCGoldPackWasInstalledSuccessfully;
            PackInstalledButtonText = DravotoCommon.OK;
        }

        public string PackInstalledWindowTitle { get; }

        public string PackInstalledWindowText { get; }

        public string PackInstalledButtonText { get; }
    }
}
