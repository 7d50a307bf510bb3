/*
 * Builds installed-window texts for any named pack by replacing every %PackName% token,
 * case-sensitively, in the title and message templates. For packName "Web", each token becomes
 * "Web". A null packName removes the tokens entirely.
 */
using Monetization.Resources;

namespace Monetization.Services.TextProviders.PackInstalled
{
    public class PackInstalledTextProvider : IPackInstalledTextProvider
    {
        public PackInstalledTextProvider(string packName)
        {
            PackInstalledWindowTitle = Resources.Monetization.PackInstalledWindowTitle.Replace(@"%PackName%", packName);
            PackInstalledWindowText = Resources.Monetization.PackInstalledWindowText.Replace(@"%PackName%", packName);
            PackInstalledButtonText = Common.DravotoCommon.OK;
        }

        public string PackInstalledWindowTitle { get; }

        public string PackInstalledWindowText { get; }

        public string PackInstalledButtonText { get; }
    }
}
