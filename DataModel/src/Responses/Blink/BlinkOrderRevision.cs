using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Ревизия по сотруднику
    /// </summary>
    public class BlinkOrderRevision
    {
        /// <summary>
        /// Сотрудник
        /// </summary>
        [JsonProperty("person")]
        public string Person { get; set; }

        /// <summary>
        /// Причина
        /// </summary>
        [JsonProperty("reason")]
        public string Reason { get; set; }
    }
}
