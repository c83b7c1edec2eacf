namespace SoltaRia.Definitions.Extensions
{
    using System.Text;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="string"/>.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Установить кодировку контента в utf-8.
        /// </summary>
        /// <param name="data">Контент в виде строки.</param>
        /// <returns>Строка в кодировке utf-8.</returns>
        public static string SetEncodingToUTF8(this string data)
        {
            // Empty input returns null rather than "". The bytes come from the platform default
            // encoding and are read back as UTF-8.
            return !string.IsNullOrEmpty(data) ? Encoding.UTF8.GetString(Encoding.Default.GetBytes(data)) : null;
        }
    }
}
