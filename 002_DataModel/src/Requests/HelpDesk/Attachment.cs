using Newtonsoft.Json;

namespace DataModel.Requests.HelpDesk
{
    public class Attachment
    {
        public string ContentType { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// The Id property is read from and written to the JSON field "contentUrl".
        /// </summary>
        [JsonProperty("contentUrl")]
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
