/*
 * Transfer order cost; the estimated value binds from the JSON key estimated as a string.
 */
using Newtonsoft.Json;
using DataModel.Definitions.Interfaces;
using DataModel.Enums.Transfer;
using System;

namespace DataModel.Responses.Transfer
{
    public class TransferOrderCost
    {
        [JsonProperty("estimated")]
        public string Estimated { get; set; }
    }
}
