using Newtonsoft.Json;
using System;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Registered package document; creation date may be absent.
    /// Package document summary; CreationDate may be null.
    /// </summary>
    public class PackageDocumentResponse
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("vendorName")]
        public string VendorName { get; set; }

        [JsonProperty("contractNumber")]
        public string ContractNumber { get; set; }

        [JsonProperty("creationDate")]
        public DateTime? CreationDate { get; set; }

        [JsonProperty("userLogin")]
        public string UserLogin { get; set; }
    }
}
