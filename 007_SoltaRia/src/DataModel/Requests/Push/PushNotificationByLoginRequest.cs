using System.ComponentModel.DataAnnotations;
using DataModel.Push;

namespace DataModel.Requests.Push
{
    /// <summary>
    /// Base push payload; Topic is virtual so the topic request can mark it as required.
    /// </summary>
    public class PushNotificationRequest
    {
        public virtual string Topic { get; set; }
        
        public PushNotificationData Data { get; set; }
    }

    public class PushNotificationByLoginRequest : PushNotificationRequest
    {
        /// <summary>
        /// Validation rejects a null or empty login.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Login { get; set; }
    }
}
