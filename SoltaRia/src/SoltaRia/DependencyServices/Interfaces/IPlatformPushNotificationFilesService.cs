/*
 * Keeps push notification data in files: saving, deleting, giving the folder and reading one back.
 * ReadNotificationFile returns a bool and passes the data, paired with its notification time,
 * through a nullable tuple out parameter.
 */
using System;
using System.IO;
using DataModel.Push;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformPushNotificationFilesService
    {
        bool ReadNotificationFile(out (PushNotificationData data, DateTime notificationTime)? result);
        void SaveNotificationFile(PushNotificationData data);
        void DeleteNotificationFile(PushNotificationData data);
        DirectoryInfo GetNotificationFilesDirectory();
    }
}
