/*
 * Negates a bool for bindings in either direction; null or any non-bool value is treated as false
 * and so becomes true.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Negates a bool, both ways.
    /// </summary>
    public class BoolToNegativeConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool flag && flag);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool flag && flag);

        /// <summary>
        /// Lets XAML use the converter inline as a markup extension, without a resource entry.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
