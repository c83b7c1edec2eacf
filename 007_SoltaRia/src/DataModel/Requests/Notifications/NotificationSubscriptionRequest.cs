namespace DataModel.Requests.Notifications
{
    /// <summary>
    /// Immutable subscription of one topic on one channel.
    /// </summary>
    public class NotificationSubscriptionRequest
    {
        public NotificationSubscriptionRequest(string topic, string channel)
        {
            Topic = topic;
            Channel = channel;
        }

        public string Topic { get; }
        public string Channel { get; }
    }
}
