/*
 * One entry in an approver change history, read from JSON: the login, who added it, and a comment.
 */
using Newtonsoft.Json;

namespace DataModel.Responses.ServiceDesk
{
    public class ServiceDeskApplicationApprovementApproverChangeLog
    {
        [JsonProperty("addedBy")]
        public string AddedBy { get; set; }

        [JsonProperty("comment")]
        public string Comment { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }
    }
}
