using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Counts the true inputs of a multi-binding: All - every input is true, Any - at least one, None - none,
    /// Exact / GreaterThan / LessThan - the number of true inputs compared with Count.
    /// </summary>
    public class VariableMultiValueConverter : IMultiValueConverter, IMarkupExtension
    {
        public MultiBindingCondition ConditionType { get; set; }

        public int Count { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values is null || values.Length == 0)
                return false;

            var trueCount = values.Count(value => value is bool flag && flag);

            return ConditionType switch
            {
                MultiBindingCondition.All => trueCount == values.Length,
                MultiBindingCondition.Any => trueCount > 0,
                MultiBindingCondition.Exact => trueCount == Count,
                MultiBindingCondition.GreaterThan => trueCount > Count,
                MultiBindingCondition.LessThan => trueCount < Count,
                _ => trueCount == 0
            };
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
