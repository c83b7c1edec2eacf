/*
 * Value converter that turns text into HTML by wrapping each URL-like substring in an anchor whose
 * href and visible text are both the matched substring. It also acts as its own XAML markup
 * extension.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalvoNex.Core.Converters
{
    public class HtmlLabelConverter : IValueConverter, IMarkupExtension
    {
        /// <summary>
        /// Matches an optional http, https or ftp scheme, then dot-separated word segments and an
        /// optional path tail. Group 1 captures the whole match. Being static and compiled, it is
        /// built once and shared by every conversion.
        /// </summary>
        private static readonly Regex regex = new Regex(
            @"(((http|ftp|https):\/\/)?[\w\-_]+(\.[\w\-_]+)+([\w\-\.,@?^=%&amp;:\/~\+#]*[\w\-\@?^=%&amp;\/~\+#])?)",
            RegexOptions.Compiled);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null passes through as null, while any non-string value throws.
            if (value == null)
            {
                return null;
            }

            if (!(value is string htmlLabel))
            {
                throw new NotSupportedException();
            }

            return regex.Replace(htmlLabel, "<a href=\"$1\">$1</a>");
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
