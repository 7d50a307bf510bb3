/*
 * Declares the title, body and button texts of the window shown once a pack is installed.
 */
namespace Monetization.Services.TextProviders.PackInstalled
{
    public interface IPackInstalledTextProvider
    {
        string PackInstalledWindowTitle { get; }

        string PackInstalledWindowText { get; }

        string PackInstalledButtonText { get; }
    }
}
