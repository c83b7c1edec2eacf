// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Globalization;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// True when the value is not null and, for text, not empty or blank.
    /// </summary>
    public class IsNotNullOrEmptyConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is string text ? !string.IsNullOrWhiteSpace(text) : value != null;
    }
}
