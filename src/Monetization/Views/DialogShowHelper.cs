/*
 * Shows a WPF window modally, blocking until it closes; the dialog result is discarded.
 */
using System.Windows;

namespace Monetization.Views
{
    public static class DialogShowHelper
    {
        public static void ShowWindowAsDialog(Window window)
        {
            window.ShowDialog();
        }
    }
}
