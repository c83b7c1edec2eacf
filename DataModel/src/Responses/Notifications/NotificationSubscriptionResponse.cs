/*
 * Pairs a notification topic with the channel a subscription uses.
 */
namespace DataModel.Responses.Notifications
{
    public class NotificationSubscriptionResponse
    {
        public string Topic { get; set; }
        public string Channel { get; set; }
    }
}
