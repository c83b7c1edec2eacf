// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Globalization;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// Turns true into false and back, both ways.
    /// </summary>
    public class InvertedBoolConverter : ValueConverterExtension
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(value is bool flag && flag);

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(value is bool flag && flag);
    }
}
