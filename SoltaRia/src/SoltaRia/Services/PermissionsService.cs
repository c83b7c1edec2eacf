/*
 * Forwards permission checks and requests to Xamarin.Essentials for any platform permission type.
 * The combined method asks the user only when the current status is not already Granted.
 */
using SoltaRia.Services.Interfaces;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    public class PermissionsService : IPermissionsService
    {
        public Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : Permissions.BasePlatformPermission, new()
        {
            return Permissions.RequestAsync<TPermission>();
        }

        public Task<PermissionStatus> CheckAsync<TPermission>() where TPermission : Permissions.BasePlatformPermission, new()
        {
            return Permissions.CheckStatusAsync<TPermission>();
        }

        /// <summary>
        /// Returns true only when the final status is Granted; Denied, Restricted and all other
        /// statuses give false.
        /// </summary>
        public async Task<bool> CheckAndRequestPermissionIfNeededAsync<TPermission>() where TPermission : Permissions.BasePlatformPermission, new()
        {
            //Check if you have the required permission - if not, ask for it
            var status = await CheckAsync<TPermission>();
            // Any status other than Granted, including Unknown, triggers a request. The request's
            // result alone then decides the answer.
            if (status != PermissionStatus.Granted)
                //Request the permission
                status = await RequestAsync<TPermission>();

            return status == PermissionStatus.Granted;
        }
    }
}
