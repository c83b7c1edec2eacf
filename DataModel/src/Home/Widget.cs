using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Home
{
    /// <summary>
    /// Виджет главного экрана
    /// Home page widget holding a list of tiles.
    /// </summary>
    public class HomeWidget
    {
        /// <summary>
        /// Идентификатор виджета
        /// Serialized as "Id" with a capital I, unlike the camelCase names beside it.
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

    /// <summary>
    /// Свойства позиции элемента в сетке
    /// Grid placement of one tile. Spans default to 1, so a tile whose JSON omits them covers a
    /// single cell.
    /// </summary>
    public class WidgetGridOptions
    {
        /// <summary>
        /// Номер колонки
        /// </summary>
        [JsonProperty("column")]
        public int Column { get; set; }
        /// <summary>
        /// Номер строки
        /// </summary>
        [JsonProperty("row")]
        public int Row { get; set; }
        /// <summary>
        /// Количество занимаемых элементом колонок
        /// </summary>
        [JsonProperty("columnSpan")]
        public int ColumnSpan { get; set; } = 1;
        /// <summary>
        /// Количество занимаемых элементом строк
        /// </summary>
        [JsonProperty("rowSpan")]
        public int RowSpan { get; set; } = 1;
    }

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
