using Newtonsoft.Json;

namespace DataModel.Requests.Teleport
{
    /// <summary>
    /// Точка перемещения
    /// </summary>
    public class TeleportOrderGeoPointRequest
    {
        /// <summary>
        /// Адрес строкой без структуры
        /// </summary>
        [JsonProperty("raw_address")]
        public string RawAddress { get; set; }

        /// <summary>
        /// Дом
        /// </summary>
        [JsonProperty("house_number")]
        public string House { get; set; }

        /// <summary>
        /// Улица
        /// </summary>
        [JsonProperty("street")]
        public string Street { get; set; }

        /// <summary>
        /// Населенный пункт, тип указывать в отдельном поле
        /// </summary>
        [JsonProperty("city")]
        public string City { get; set; }

        /// <summary>
        /// Район
        /// </summary>
        [JsonProperty("area")]
        public string Area { get; set; }

        /// <summary>
        /// Страна
        /// </summary>
        [JsonProperty("country")]
        public string Country { get; set; }

        /// <summary>
        /// Координаты
        /// </summary>
        [JsonProperty("coordinates")]
        public string Coordinates { get; set; }
    }
}
