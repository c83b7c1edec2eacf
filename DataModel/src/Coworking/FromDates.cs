/*
 * Start time of a coworking slot, with an availability flag serialized as "isAvailable".
 */
using System;
using Newtonsoft.Json;

namespace DataModel.Coworking
{
    public class FromDates
    {
        [JsonProperty("isAvailable")]
        [Obsolete("Please, don't use this property on client side")]
        public bool IsAvailable { get; set; }

        public DateTime FromDate { get; set; }
    }
}
