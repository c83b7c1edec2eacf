using System;
using System.Globalization;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Teleport
{
    /// <summary>
    /// Turns a flag over: true gives false, and false or no value gives true.
    /// </summary>
    public class InverseFalseBoolConverter : IValueConverter
    {
        public static InverseFalseBoolConverter Instance { get; } = new InverseFalseBoolConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(value is bool flag && flag);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(value is bool flag && flag);
    }
}
