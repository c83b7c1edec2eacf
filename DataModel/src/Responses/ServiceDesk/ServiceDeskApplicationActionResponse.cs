/*
 * Json.NET shape of a reply that carries only an application's identifier.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    public class ServiceDeskApplicationActionResponse
    {
        [JsonProperty("applicationId")]
        public string ApplicationId { get; set; }
    }
}
