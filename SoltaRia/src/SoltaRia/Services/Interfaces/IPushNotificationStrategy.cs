/*
 * Describes the handler for one push tap action: ExecuteAsync runs it, and OnPushFailAction takes
 * the value GetPushFailParameter builds.
 */
using System;
using System.Threading.Tasks;
using DataModel.Enums.Push;
using DataModel.Push;

namespace SoltaRia.Services.Interfaces
{
    public interface IPushNotificationStrategy
    {
        PushNotificationTapActionType TapAction { get; }

        Func<object, Task> OnPushFailAction { get; }

        object GetPushFailParameter(PushNotificationData data);

        Task ExecuteAsync(PushNotificationData data);
    }
}
