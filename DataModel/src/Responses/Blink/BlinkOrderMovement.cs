using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Информация о перемещении
    /// </summary>
    public class BlinkOrderMovement
    {
        /// <summary>
        /// Внутренний идентификатор перемещения
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Номер по порядку
        /// </summary>
        [JsonProperty("position")]
        public int? Position { get; set; }

        /// <summary>
        /// Текущий статус перемещения
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Точка отправления
        /// </summary>
        [JsonProperty("from")]
        public BlinkPlace From { get; set; }

        /// <summary>
        /// Точка назначения
        /// </summary>
        [JsonProperty("to")]
        public BlinkPlace To { get; set; }

        /// <summary>
        /// Информация о платеже
        /// </summary>
        [JsonProperty("payment")]
        public BlinkOrderPayment Payment { get; set; }
    }
}
