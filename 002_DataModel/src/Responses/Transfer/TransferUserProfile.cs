using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Transfer
{
    /// <summary>
    /// Portal user together with the vendors available to them; UserLogin maps to the "username"
    /// key.
    /// </summary>
    public class TransferUserProfile
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("username")]
        public string UserLogin { get; set; }

        [JsonProperty("fullname")]
        public string FullName { get; set; }

        [JsonProperty("position")]
        public string JobPosition { get; set; }

        [JsonProperty("vendors")]
        public IEnumerable<TransferVendor> Vendors { get; set; }
    }
}
