/*
 * One-way XAML converter and markup extension that clamps a bound number to the Min and Max set on
 * it in XAML; unset bounds leave any double unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Clamps a number between Min and Max.
    /// </summary>
    public class MinMaxLimitationConverter : IValueConverter, IMarkupExtension
    {
        public double Min { get; set; } = double.MinValue;

        public double Max { get; set; } = double.MaxValue;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null counts as 0. Any other value must convert to double, or the call throws.
            var number = System.Convert.ToDouble(value ?? 0d, CultureInfo.InvariantCulture);
            // With Min 0 and Max 10, -3 gives 0, 15 gives 10 and 4 stays 4. If Min is set above
            // Max, the outer Math.Min makes every result equal Max.
            return Math.Min(Max, Math.Max(Min, number));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
