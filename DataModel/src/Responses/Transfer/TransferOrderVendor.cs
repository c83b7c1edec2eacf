/*
 * Vendor of a transfer order read from JSON: a name, an image, and a nullable type that stays null
 * when the key is absent.
 */
using DataModel.Enums.Transfer;
using Newtonsoft.Json;
using DataModel.Definitions.Interfaces;
using System;

namespace DataModel.Responses.Transfer
{
    public class TransferOrderVendor
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public TransferVendorType? Type { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }
    }
}
