/*
 * Lists the currencies the payments code knows; Unknow is first, so it is the default value.
 */
namespace Monetization.Payments
{
    public enum Currency
    {
        Unknow,
        USD,
        EUR,
        GBP
    }
}
