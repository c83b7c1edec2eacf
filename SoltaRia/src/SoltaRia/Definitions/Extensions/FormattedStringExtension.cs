namespace SoltaRia.Definitions.Extensions
{
    using Xamarin.Forms;

    /// <summary>
    /// Указывает расширяющие методы для <see cref="FormattedString"/>.
    /// </summary>
    public static class FormattedStringExtension
    {
        /// <summary>
        /// Добавить спан в формат строки.
        /// </summary>
        /// <param name="formattedString">Строка в определенном формате.</param>
        /// <param name="span">Спан.</param>
        /// <returns>Строка в определенном формате.</returns>
        public static FormattedString AddSpan(this FormattedString formattedString, Span span)
        {
            // Returns the same instance so that calls can be chained.
            formattedString.Spans.Add(span);
            return formattedString;
        }

        /// <summary>
        /// Добавить текст в формат строки.
        /// </summary>
        /// <param name="formattedString">Строка в определенном формате.</param>
        /// <param name="text">Спан текст.</param>
        /// <returns>Строка в определенном формате.</returns>
        public static FormattedString AddText(this FormattedString formattedString, string text)
        {
            return formattedString.AddSpan(
                new Span
                {
                    Text = text,
                });
        }

        /// <summary>
        /// Добавить ссылку в формат строки.
        /// </summary>
        /// <param name="formattedString">Строка в определенном формате.</param>
        /// <param name="url">Спан ссылка.</param>
        /// <returns>Строка в определенном формате.</returns>
        public static FormattedString AddLink(this FormattedString formattedString, string url)
        {
            // The link is styled only by colour; no tap handling is attached to the span.
            return formattedString.AddSpan(
                new Span
                {
                    Text = url,
                    TextColor = AppColor.DeepSkyBlue,
                });
        }
    }
}
