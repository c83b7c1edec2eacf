using SoltaRia.Definitions.DalModels;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// The stored notification opened on the notification details page.
    /// </summary>
    public class PushNotificationDetailsVmLink
    {
        public PushNotificationDetailsVmLink(PushNotificationDalModel notification)
        {
            Notification = notification;
        }

        public PushNotificationDalModel Notification { get; }
    }
}
