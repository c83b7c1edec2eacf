/*
 * One-way XAML converter and markup extension that formats a bound TimeSpan as a short duration,
 * adding an hours part only when needed.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Formats a TimeSpan as "m:ss", or "h:mm:ss" from one hour on.
    /// </summary>
    public class SmartDurationFormatConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a TimeSpan, including null, is shown as zero, which is "0:00".
            var duration = value is TimeSpan timeSpan ? timeSpan : TimeSpan.Zero;
            // Under an hour, 75 seconds gives "1:15". From one hour on, 3725 seconds gives
            // "1:02:05". The h specifier is the hours component, so whole days drop out: 1 day 2
            // hours shows as "2:00:00".
            return duration.TotalHours >= 1
                ? duration.ToString(@"h\:mm\:ss", CultureInfo.InvariantCulture)
                : duration.ToString(@"m\:ss", CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
