// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Globalization;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// True when the number is not zero.
    /// </summary>
    public class IntToBoolConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value != null && System.Convert.ToInt64(value, culture) != 0;
    }
}
