using Newtonsoft.Json;

namespace DataModel.Home
{
    /// <summary>
    /// Элемент виджета
    /// </summary>
    public class WidgetItem
    {
        /// <summary>
        /// расположение элемента в сетке
        /// </summary>

        [JsonProperty("widgetGridOptions")]
        public WidgetGridOptions WidgetGridOptions { get; set; }

        /// <summary>
        /// Заголовок элемента
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Ссылка на внешний сервис
        /// </summary>
        [JsonProperty("serviceLink")]
        public string ServiceLink { get; set; }

        /// <summary>
        /// Изображение экосистемы
        /// </summary>
        [JsonProperty("serviceImage")]
        public string ServiceImage { get; set; }

        /// <summary>
        /// Изображение без фона
        /// </summary>
        [JsonProperty("serviceImageAsBackground")]
        public bool ServiceImageAsBackground { get; set; }
    }
}
