using Newtonsoft.Json;

namespace DataModel.Requests.Teleport
{
    /// <summary>
    /// Товар/Статья
    /// </summary>
    public class TeleportOrderGoodRequest
    {
        /// <summary>
        /// Название товара
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Длина
        /// </summary>
        [JsonProperty("length")]
        public double Length { get; set; }

        /// <summary>
        /// Ширина
        /// </summary>
        [JsonProperty("width")]
        public double Width { get; set; }

        /// <summary>
        /// Высота
        /// </summary>
        [JsonProperty("height")]
        public double Height { get; set; }

        /// <summary>
        /// Вес
        /// </summary>
        [JsonProperty("weight")]
        public double Weight { get; set; }

        /// <summary>
        /// Цена за единицу
        /// </summary>
        [JsonProperty("price")]
        public double Price { get; set; }

        /// <summary>
        /// Кол-во
        /// </summary>
        [JsonProperty("quantity")]
        public double Quantity { get; set; }
    }
}
