using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Для статуса бронирования (заявки)
    /// </summary>
    public class BlinkOrderStatus
    {
        /// <summary>
        /// Внутренний идентификатор статуса заявки
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Человекочитаемое имя статуса
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }

        /// <summary>
        /// Тип статуса
        /// </summary>
        [JsonProperty("type")]
        public BlinkOrderStatusType? Type { get; set; }

        /// <summary>
        /// Описание статуса
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
