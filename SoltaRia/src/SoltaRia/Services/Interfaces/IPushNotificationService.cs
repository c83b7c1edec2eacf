using System.Threading.Tasks;
using DataModel.Push;

namespace SoltaRia.Services.Interfaces
{
    public interface IPushNotificationService
    {
        /// <summary>
        /// Runs what a tap on the notification asks for.
        /// </summary>
        Task HandleAsync(PushNotificationData notificationData);
    }
}
