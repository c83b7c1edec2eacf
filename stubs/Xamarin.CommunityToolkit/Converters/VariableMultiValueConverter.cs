// Stand-in for the Xamarin.CommunityToolkit package (not served here): only the members this app uses.
using System;
using System.Globalization;
using System.Linq;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Xamarin.CommunityToolkit.Converters
{
    /// <summary>
    /// Combines the bool values of a MultiBinding: true when all (All), at least one (Any) or none
    /// (None) of them are true.
    /// </summary>
    public class VariableMultiValueConverter : IMultiValueConverter, IMarkupExtension<IMultiValueConverter>
    {
        public MultiBindingCondition ConditionType { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var flags = (values ?? Array.Empty<object>()).Select(value => value is bool flag && flag).ToList();
            switch (ConditionType)
            {
                case MultiBindingCondition.All:
                    return flags.All(flag => flag);
                case MultiBindingCondition.Any:
                    return flags.Any(flag => flag);
                default:
                    return !flags.Any(flag => flag);
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => null;

        public IMultiValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
