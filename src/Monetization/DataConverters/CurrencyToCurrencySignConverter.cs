/*
 * One-way WPF binding converter that turns a Currency into its sign string. Any other input, null
 * included, gets the sign of Currency.Unknow.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Monetization.Payments;

namespace Monetization.DataConverters
{
    [ValueConversion(typeof(Currency), typeof(string))]
    public class CurrencyToCurrencySignConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Currency currency
                 ? currency.ToCurrencySign()
                 : Currency.Unknow.ToCurrencySign();
        }

        /// <summary>
        /// Converting back is not supported and always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
