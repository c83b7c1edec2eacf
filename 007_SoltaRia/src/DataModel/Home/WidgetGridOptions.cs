using Newtonsoft.Json;

namespace DataModel.Home
{
    /// <summary>
    /// Свойства позиции элемента в сетке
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
}
