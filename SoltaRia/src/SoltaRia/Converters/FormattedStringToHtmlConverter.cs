using System;
using System.Globalization;
using System.Net;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Turns a FormattedString into HTML for a Label with TextType Html: each span's text is encoded,
    /// bold or medium spans (the search highlights) are wrapped in &lt;b&gt;, line breaks become &lt;br&gt;.
    /// </summary>
    public class FormattedStringToHtmlConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is FormattedString formattedString))
                return null;

            var html = new StringBuilder();
            foreach (var span in formattedString.Spans)
            {
                var text = WebUtility.HtmlEncode(span.Text ?? string.Empty).Replace("\n", "<br>");
                var isBold = span.FontAttributes.HasFlag(FontAttributes.Bold)
                             || span.FontFamily == AppFontFamily.OBMENOSansMedium;
                html.Append(isBold ? $"<b>{text}</b>" : text);
            }

            return html.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
