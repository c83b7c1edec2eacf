using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Home
{
    /// <summary>
    /// Виджет главного экрана
    /// </summary>
    public class HomeWidget
    {
        /// <summary>
        /// Идентификатор виджета
        /// </summary>
        [JsonProperty("Id")]
        public int Id { get; set; }

        /// <summary>
        /// Заголовок главного виджета
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Модели внутренних ссылок главного виджета
        /// </summary>
        [JsonProperty("items")]
        public IEnumerable<WidgetItem> Items { get; set; }
    }
}
