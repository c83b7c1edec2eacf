using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Информация о платеже
    /// </summary>
    public class BlinkOrderPaymentInformation
    {
        /// <summary>
        /// Отель
        /// </summary>
        [JsonProperty("hotel_name")]
        public string HotelName { get; set; }

        /// <summary>
        /// Суммарная стоимость
        /// </summary>
        [JsonProperty("price")]
        public string Price { get; set; }

        /// <summary>
        /// Комментарий для бухгалтерии
        /// </summary>
        [JsonProperty("comment")]
        public string Comment { get; set; }
    }
}
