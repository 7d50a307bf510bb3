/*
 * Supplies the mega pack's installed-window texts. Its button label comes from
 * MegaPackInstalledSuccessButton instead of the common OK string, a choice it shares only with
 * WebPackInstalledTextProvider among the installed-text providers.
 */
using Common;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackInstalled
{
    public class MegaPackInstalledTextProvider : IPackInstalledTextProvider
    {
        public MegaPackInstalledTextProvider()
        {
            PackInstalledWindowText = Resources.Monetization.FVCMegaPackInstalledWindowText;
            PackInstalledWindowTitle = Resources.Monetization.FVCMegaPackInstalledWindowTitle;
            PackInstalledButtonText = DravotoCommon.MegaPackInstalledSuccessButton;
        }

        public string PackInstalledWindowTitle { get; }

        public string PackInstalledWindowText { get; }

        public string PackInstalledButtonText { get; }
    }
}
