/*
 * Supplies the infinite pack's installed-window title, message and OK button text. The values are
 * captured from resources once at construction, so a later culture change does not alter an
 * existing instance.
 */
using Common;
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackInstalled
{
    public class InfinitePackInstalledTextProvider : IPackInstalledTextProvider
    {
        public InfinitePackInstalledTextProvider()
        {
            PackInstalledWindowText = Resources.Monetization.FACInfinitePackInstalledWindowText;
            PackInstalledWindowTitle = Resources.Monetization.FACInfinitePackInstalledWindowTitle;
            PackInstalledButtonText = DravotoCommon.OK;
        }

        public string PackInstalledWindowTitle { get; }

        public string PackInstalledWindowText { get; }

        public string PackInstalledButtonText { get; }
    }
}
