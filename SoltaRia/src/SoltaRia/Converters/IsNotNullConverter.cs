/*
 * One-way XAML converter and markup extension that turns any bound value into true unless it is
 * null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// True when the value is not null.
    /// </summary>
    public class IsNotNullConverter : IValueConverter, IMarkupExtension
    {
        /// <summary>
        /// Only a null reference gives false; an empty string, an empty list or 0 still give true.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
