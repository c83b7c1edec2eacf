using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Coworking
{
    /// <summary>
    /// Таблетка со свойствами ресурса
    /// </summary>
    public class CoworkingSearchResultItemBadgeViewModel
    {
        /// <summary>
        /// Текст таблетки
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Цвет текста таблетки
        /// </summary>
        public Color TextColor { get; set; }

        /// <summary>
        /// Цвет фона таблетки
        /// </summary>
        public Color BackgroundColor { get; set; }
    }
}
