using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Push
{
    public class PushNotificationByTopicRequest : PushNotificationRequest
    {
        /// <summary>
        /// Overridden only to add Required, so a push by topic needs a non-empty topic.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public override string Topic { get; set; }
        
        public string OebsOrgId { get; set; }
    }
}
