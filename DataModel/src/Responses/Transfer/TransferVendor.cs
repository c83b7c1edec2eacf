using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Vendor open to the user, with its tariffs.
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

        /// <summary>
        /// Typed short names are nullable so unknown values can be left empty.
        /// </summary>
        [JsonProperty("name_short")]
        public TransferVendorNameType? NameShort { get; set; }

       /// <summary>
       /// Kind of vendor; null when not sent.
       /// </summary>
        [JsonProperty("kind")]
        public TransferVendorKindType? Kind { get; set; }

        [JsonProperty("tariffs")]
        public IEnumerable<TransferVendorTariff> Tariffs { get; set; }
    }
}
