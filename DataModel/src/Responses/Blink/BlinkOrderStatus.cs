using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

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
        /// Nullable so an unknown or missing type does not fail where the raw value maps to null.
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
