using Newtonsoft.Json;

namespace DataModel.Responses.UniversalGateway
{
    /// <summary>
    /// Result of registering a package document with its new id.
    /// Registration result; Id is the created document.
    /// </summary>
    public class RegisterPackageDocumentResponse
    {
        [JsonProperty("packageDocumentId")]
        public int PackageDocumentId { get; set; }

        [JsonProperty("result")]
        public string Result { get; set; }
    }
}
