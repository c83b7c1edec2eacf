/*
 * Chooses a label font size from the text length, smaller for long text, and serves as its own
 * XAML markup extension.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalvoNex.Core.Converters
{
    public class LabelFontSizeConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var htmlLabel = value as string;

            if (htmlLabel != null && !String.IsNullOrEmpty(htmlLabel))
            {
                // Strings longer than 25 characters get 14, so 25 characters give 17 and 26 give
                // 14. Null, empty or non-string input falls through to 17.
                return (htmlLabel.Length > 25) ? 14 : 17;
            }

            return 17;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
