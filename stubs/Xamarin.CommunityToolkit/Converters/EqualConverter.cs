// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Globalization;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// True when the value equals the converter parameter.
    /// </summary>
    public class EqualConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            Equals(value, parameter);
    }
}
