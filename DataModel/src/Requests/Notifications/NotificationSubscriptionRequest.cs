namespace DataModel.Requests.Notifications
{
    /// <summary>
    /// Immutable subscription of one topic on one channel.
    /// Запрос на создание/удаление/вывод подписки на канал/тему получения уведомлений
    /// </summary>
    public class NotificationSubscriptionRequest
    {
        /// <summary>
        /// The constructor is the only place Topic and Channel are set, because both properties are
        /// get-only. Neither argument is checked for null.
        /// </summary>
        public NotificationSubscriptionRequest(string topic, string channel)
        {
            Topic = topic;
            Channel = channel;
        }

        /// <summary>
        /// Тема получения уведомления
        /// </summary>
        public string Topic { get; }

        /// <summary>
        /// Канал получения уведомления
        /// </summary>
        public string Channel { get; }
    }
}
