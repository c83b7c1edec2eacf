using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// True when the collection (or string) is null or has no items.
    /// </summary>
    public class IsEmptyConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(value is IEnumerable enumerable) || !enumerable.GetEnumerator().MoveNext();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
