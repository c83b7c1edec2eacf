/*
 * One-way XAML converter and markup extension that shows a minute count since midnight as hours
 * and minutes.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Minutes since midnight (a number) as a time of day, e.g. 570 gives "9:30".
    /// </summary>
    public class MinutesDisplayConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value counts as 0, and fractions round to a whole minute, so 569.6 gives 570.
            var minutes = (int)Math.Round(System.Convert.ToDouble(value ?? 0d, CultureInfo.InvariantCulture));
            // Minutes are zero-padded and hours do not wrap at 24: 570 gives "9:30", 65 gives
            // "1:05" and 1500 gives "25:00".
            return $"{minutes / 60}:{minutes % 60:00}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
