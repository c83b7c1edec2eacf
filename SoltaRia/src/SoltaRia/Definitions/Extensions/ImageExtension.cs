namespace SoltaRia.Definitions.Extensions
{
    using System;
    using System.IO;

    using Xamarin.Forms;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="ImageSource"/>.
    /// </summary>
    public static class ImageExtension
    {
        /// <summary>
        /// Конвертировать строку растрового формата PNG в ImageSource.
        /// </summary>
        /// <param name="imageString">Строка из тэга &lt;photo&gt; профиля сотрудника.</param>
        /// <returns>Изображение формата <see cref="ImageSource"/>.</returns>
        [Obsolete("Please, use ImageUrl property if you want to display user avatar. Or use DataUrlImageSource to display image from base64")]
        public static ImageSource GetImage(this string imageString)
        {
            try
            {
                // Invalid base64 throws FormatException and leads to the default avatar. A null
                // input throws here as well.
                byte[] imageBytes = Convert.FromBase64String(imageString);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    // The stream factory creates a new MemoryStream over the same bytes each time,
                    // so the source can be loaded more than once.
                    return ImageSource.FromStream(() => new MemoryStream(imageBytes));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return AppPNGImage.ImageDefaultUser;
        }
    }
}
