/*
 * Supplies the remove-branding pack's installed-window title, message and OK button label. The
 * strings are fetched once at construction and never change afterward, because the properties have
 * no setters.
 */
using Common;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackInstalled
{
    public class RemoveBrandingPackInstalledTextProvider : IPackInstalledTextProvider
    {
        public RemoveBrandingPackInstalledTextProvider()
        {
            PackInstalledWindowTitle = Resources.Monetization.FVCRemoveBrandingPackInstalled;
            PackInstalledWindowText = Resources.Monetization.FVCRemoveBrandingPackWasInstalledSuccessfully;
            PackInstalledButtonText = DravotoCommon.OK;
        }

        public string PackInstalledWindowTitle { get; }

        public string PackInstalledWindowText { get; }

        public string PackInstalledButtonText { get; }
    }
}
