using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    /// <summary>
    /// Gives a WebViewSource: a source passes through, an absolute URI string becomes a URL source and any
    /// other string an HTML source.
    /// </summary>
    public class WebViewSourceConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case WebViewSource source:
                    return source;
                case Uri uri:
                    return new UrlWebViewSource { Url = uri.AbsoluteUri };
                case string text when Uri.TryCreate(text, UriKind.Absolute, out _):
                    return new UrlWebViewSource { Url = text };
                case string html:
                    return new HtmlWebViewSource { Html = html };
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
