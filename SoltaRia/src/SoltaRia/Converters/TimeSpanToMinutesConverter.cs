using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// TimeSpan to its total minutes (double) and back, for sliders that work in minutes. Null gives 0.
    /// </summary>
    public class TimeSpanToMinutesConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is TimeSpan timeSpan ? timeSpan.TotalMinutes : 0d;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            TimeSpan.FromMinutes(System.Convert.ToDouble(value ?? 0d, CultureInfo.InvariantCulture));

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
