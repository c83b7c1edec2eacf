/*
 * Turns a bound byte array into a Xamarin.Forms image source. Any other value becomes null,
 * converting back always gives null, and as a markup extension it returns itself.
 */
namespace SoltaRia.Converters
{
    using System;
    using System.Globalization;
    using System.IO;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public class ByteArrayToImageSourceConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is byte[] imageAsBytes)
            {
                // The factory opens a new MemoryStream each time the image source asks for one, so
                // the bytes can be read more than once.
                return ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;

        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
