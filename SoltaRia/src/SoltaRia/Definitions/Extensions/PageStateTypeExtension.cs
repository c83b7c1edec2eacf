/*
 * Maps a page state to the message and the image shown for it. Default yields null from both
 * methods, which means no state is displayed. Any state without its own arm gets the generic error
 * text and the warning image.
 */
namespace SoltaRia.Definitions.Extensions
{
    using SoltaRia.Definitions.Enums;

    using Xamarin.Forms;

    /// <summary>
    /// Расширения для определения статуса страницы.
    /// </summary>
    public static class PageStateTypeExtension
    {
        /// <summary>
        /// Получить описание состояния страницы.
        /// </summary>
        /// <param name="pageState">Состояние экранной страницы.</param>
        /// <returns>Текстовое оформление состояния.</returns>
        public static string GetStateDescription(this PageStateType pageState)
        {
            // Forbidden has its own text here, but in GetStateImage it falls through to the
            // warning image along with every unlisted state.
            return pageState switch
            {
                PageStateType.Default => null,
                PageStateType.NoInternet => "Нет соединения с интернетом",
                PageStateType.Timeout => "Превышено время ожидания. Попробуйте повторить позднее",
                PageStateType.NoData => "Нет данных",
                PageStateType.Forbidden => "Доступ запрещен",
                _ => "Возникла непредвиденная ошибка"
            };
        }

        /// <summary>
        /// Получить изображение по состоянию страницы.
        /// </summary>
        /// <param name="pageState">Состояние экранной страницы.</param>
        /// <returns>Изображение.</returns>
        public static ImageSource GetStateImage(this PageStateType pageState)
        {
            // NoInternet and Timeout share the globe image, so only their text tells the two
            // apart.
            return pageState switch
            {
                PageStateType.Default => null,
                PageStateType.NoInternet => AppPNGImage.ImageEmojiGlobeWithMeridians,
                PageStateType.Timeout => AppPNGImage.ImageEmojiGlobeWithMeridians,
                PageStateType.NoData => AppPNGImage.ImageEmojiOpenedMailboxWithLoweredFlag,
                _ => AppPNGImage.ImageEmojiWarning
            };
        }
    }
}
