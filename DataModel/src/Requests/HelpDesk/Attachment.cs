using Newtonsoft.Json;
using DataModel.Enums.HelpDesk;
using System;
using System.Collections.Generic;

namespace DataModel.Requests.HelpDesk
{
    public class Attachment
    {
        public string ContentType { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Id is written to contentUrl, so it holds the attachment's link rather than a separate
        /// id.
        /// The Id property is read from and written to the JSON field "contentUrl".
        /// </summary>
        [JsonProperty("contentUrl")]
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
