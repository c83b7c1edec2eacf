using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Информация о маршруте
    /// </summary>
    public class BlinkOrderRoute
    {
        /// <summary>
        /// Исходная точка
        /// </summary>
        [JsonProperty("from_place")]
        public BlinkPlace From { get; set; }

        /// <summary>
        /// Точка назначения
        /// </summary>
        [JsonProperty("to_place")]
        public BlinkPlace To { get; set; }
    }
}
