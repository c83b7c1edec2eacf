using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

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
