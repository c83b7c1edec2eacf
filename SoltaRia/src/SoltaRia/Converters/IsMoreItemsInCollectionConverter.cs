/*
 * One-way XAML converter that is true when the bound collection holds more items than
 * ConverterParameter. It also serves as its own markup extension, so XAML can use it inline
 * without declaring a resource.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// True when the collection has more items than ConverterParameter (0 when not given).
    /// </summary>
    public class IsMoreItemsInCollectionConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A parameter written in XAML may arrive as text, so it is converted with the
            // invariant culture; "2" gives 2, and text that is not a number throws.
            var limit = parameter == null ? 0 : System.Convert.ToInt32(parameter, CultureInfo.InvariantCulture);
            // Enumerates every item to count them. With a limit of 2, three items give true and
            // two give false. A value that is not IEnumerable gives false, and a string counts its
            // characters.
            return value is IEnumerable enumerable && enumerable.Cast<object>().Count() > limit;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
