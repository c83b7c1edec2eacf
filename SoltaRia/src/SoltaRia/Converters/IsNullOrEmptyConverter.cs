/*
 * One-way XAML converter and markup extension that is true for null, an empty string or a
 * collection with no items, and false for anything else.
 */
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// True for null, an empty string and an empty collection.
    /// </summary>
    public class IsNullOrEmptyConverter : IValueConverter, IMarkupExtension
    {
        /// <summary>
        /// Cases match in order, so text is caught by the string case and measured by Length before
        /// the IEnumerable case. Collections are judged by whether a first item exists. Any other
        /// non-null value, such as 0, gives false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value switch
            {
                null => true,
                string text => text.Length == 0,
                IEnumerable items => !items.GetEnumerator().MoveNext(),
                _ => false
            };

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
