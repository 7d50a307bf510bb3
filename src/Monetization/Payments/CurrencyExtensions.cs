/*
 * Maps a currency to the sign shown beside a price.
 */
namespace Monetization.Payments
{
    public static class CurrencyExtensions
    {
        public static string ToCurrencySign(this Currency currency)
        {
            switch (currency)
            {
                case Currency.USD:
                    return "$";
                case Currency.EUR:
                    return "€";
                case Currency.GBP:
                    return "£";
                // Unknow and any undefined value, such as (Currency)7, give an empty string rather
                // than throwing.
                default:
                    return string.Empty;
            }
        }
    }
}
