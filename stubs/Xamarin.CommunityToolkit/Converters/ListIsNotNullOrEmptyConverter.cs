// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Collections;
using System.Globalization;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// True when the value is a collection with at least one item.
    /// </summary>
    public class ListIsNotNullOrEmptyConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            HasItems(value);

        internal static bool HasItems(object value) => value is IEnumerable items && items.GetEnumerator().MoveNext();
    }
}
