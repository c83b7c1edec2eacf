using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Информация о проживании
    /// </summary>
    public class BlinkOrderResidence
    {
        /// <summary>
        /// Номер по порядку
        /// </summary>
        [JsonProperty("position")]
        public int? Position { get; set; }

        /// <summary>
        /// Статус
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Дата заезда
        /// </summary>
        [JsonProperty("date_in")]
        public DateTime? DateIn { get; set; }

        /// <summary>
        /// Дата выезда
        /// </summary>
        [JsonProperty("date_out")]
        public DateTime? DateOut { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        [JsonProperty("city")]
        public BlinkPlace City { get; set; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        [JsonProperty("type")]
        public BlinkOrderPaymentType? PaymentType { get; set; }

        /// <summary>
        /// Информация о платеже
        /// </summary>
        [JsonProperty("payment_company")]
        public BlinkOrderPaymentInformation Payment { get; set; }
    }
}
