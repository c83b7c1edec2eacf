/*
 * Formats bound values as text with a comma decimal separator and parses text back into a double
 * using the same convention. When parsing fails, the input is returned unchanged.
 */
namespace SoltaRia.Converters
{
    using System;
    using System.Globalization;
    using Xamarin.Forms;

    using static System.Globalization.NumberFormatInfo;

    public class DoubleNumberConverter: IValueConverter
    {
        /// <summary>
        /// An English culture with a comma decimal separator, so 1.5 is shown as "1,5".
        /// </summary>
        private static readonly IFormatProvider _culture = new CultureInfo("en")
        {
            NumberFormat =
            {
                NumberDecimalSeparator = ","
            }
        };

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value is shown as an empty string.
            return string.Format(_culture, "{0}", value??string.Empty);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (TryParseDecimal(value?.ToString(), out var n))
            {
                return n;
            }

            return value;
        }

        private static bool TryParseDecimal(string value, out double result)
        {
            // Null or empty text is never parsed, so ConvertBack returns it as it was.
            if (string.IsNullOrEmpty(value))
            {
                result = 0;
                return false;
            }
            return double.TryParse(value, NumberStyles.Any, _culture, out result);
        }
    }
}
