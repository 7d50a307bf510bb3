/*
 * Supplies the web pack's installed-window title and message. Like MegaPackInstalledTextProvider,
 * its button shows MegaPackInstalledSuccessButton rather than the common OK label. All three are
 * read once in the constructor.
 */
using Common;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackInstalled
{
    public class WebPackInstalledTextProvider : IPackInstalledTextProvider
    {
        public WebPackInstalledTextProvider()
        {
            PackInstalledWindowText = Resources.Monetization.FVCWebPackWasInstalledSuccessfully;
            PackInstalledWindowTitle = Resources.Monetization.FVCWebPackInstalled;
            PackInstalledButtonText = DravotoCommon.MegaPackInstalledSuccessButton;
        }

        public string PackInstalledWindowTitle { get; }

        public string PackInstalledWindowText { get; }

        public string PackInstalledButtonText { get; }
    }
}
