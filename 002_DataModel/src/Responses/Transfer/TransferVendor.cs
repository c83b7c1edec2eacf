using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Vendor with its tariffs; NameShort and Kind are nullable so unknown or missing values stay
    /// null.
    /// </summary>
    public class TransferVendor
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("image")]
        public string Image { get; set; }

        [JsonProperty("name_short")]
        public TransferVendorNameType? NameShort { get; set; }

        [JsonProperty("kind")]
        public TransferVendorKindType? Kind { get; set; }

        [JsonProperty("tariffs")]
        public IEnumerable<TransferVendorTariff> Tariffs { get; set; }
    }
}
