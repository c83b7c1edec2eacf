using System;
using System.Collections.Generic;
using System.Globalization;
using TalvoNex.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// A duration (TimeSpan, or a number of minutes) as hours and minutes: "1 час 30 минут", or with the
    /// parameter "True" the short form "1 ч 30 мин". Zero parts are left out; null gives an empty string.
    /// </summary>
    public class DurationDisplayConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            TimeSpan duration;
            if (value is TimeSpan timeSpan)
                duration = timeSpan;
            else if (value is null)
                return string.Empty;
            else
                duration = TimeSpan.FromMinutes(System.Convert.ToDouble(value, CultureInfo.InvariantCulture));

            var isShort = bool.TryParse(parameter?.ToString(), out var flag) && flag;
            var hours = (int)duration.TotalHours;
            var minutes = duration.Minutes;
            var parts = new List<string>();

            if (hours > 0)
                parts.Add(isShort ? $"{hours} ч" : $"{hours} {hours.FormatEnding("час", "часа", "часов")}");
            if (minutes > 0 || hours == 0)
                parts.Add(isShort ? $"{minutes} мин" : $"{minutes} {minutes.FormatEnding("минута", "минуты", "минут")}");

            return string.Join(" ", parts);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
