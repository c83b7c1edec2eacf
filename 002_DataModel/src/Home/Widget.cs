using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Home
{
    /// <summary>
    /// Home page widget holding a list of tiles.
    /// </summary>
    public class HomeWidget
    {
        /// <summary>
        /// Serialized as "Id" with a capital I, unlike the camelCase names beside it.
        /// </summary>
        [JsonProperty("Id")]
        public int Id { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("items")]
        public IEnumerable<WidgetItem> Items { get; set; }
    }

    /// <summary>
    /// Grid placement of one tile. Spans default to 1, so a tile whose JSON omits them covers a
    /// single cell.
    /// </summary>
    public class WidgetGridOptions
    {
        [JsonProperty("column")]
        public int Column { get; set; }
        [JsonProperty("row")]
        public int Row { get; set; }
        [JsonProperty("columnSpan")]
        public int ColumnSpan { get; set; } = 1;
        [JsonProperty("rowSpan")]
        public int RowSpan { get; set; } = 1;
    }

    public class WidgetItem
    {
        [JsonProperty("widgetGridOptions")]
        public WidgetGridOptions WidgetGridOptions { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("serviceLink")]
        public string ServiceLink { get; set; }
        [JsonProperty("serviceImage")]
        public string ServiceImage { get; set; }
        [JsonProperty("serviceImageAsBackground")]
        public bool ServiceImageAsBackground { get; set; }
    }
}
