/*
 * Lists the places a Remove Branding Pack purchase form opens from.
 */
namespace Monetization.Wizards
{
    public enum RemoveBrandingPackPurchaseFormSource
    {
        MainWindow,
        ConversionCompleted
    }
}
