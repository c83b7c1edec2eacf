using TalvoNex.Extensions;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Дает возможность выводить значения типа <see cref="DateTime"/> и его производные в формате,
    /// задаваемом через параметр привязчика в ресурсах.
    /// </summary>
    public class DateTimeFormattingConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-DateTime values, including null, give null. Without a format string the app-wide
            // culture's default format is used.
            return (value as DateTime?)?.Then(dateTime =>
            {
                return (parameter as string) == null
                    ? dateTime.ToString(DefaultSettings.CurrentCultureInfo)
                    : dateTime.ToString((string)parameter, DefaultSettings.CurrentCultureInfo);
            });
        }

        /// <summary>
        /// One-way only; the reverse conversion always returns null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
