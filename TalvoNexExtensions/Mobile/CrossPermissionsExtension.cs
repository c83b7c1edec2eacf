using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace TalvoNex.Extensions.Mobile
{
    public static class CrossPermissionsExtension
    {
        #region -- Public methods --

        /// <summary>
        /// Asks the user for the permission only when it is not granted yet.
        /// </summary>
        /// <returns>The status after asking.</returns>
        public static async Task<PermissionStatus> CheckAndRequestPermissionIfNeeded(Permission permission)
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(permission);
            if (status != PermissionStatus.Granted)
            {
                status = await CrossPermissions.Current.RequestPermissionAsync(permission);
            }

            return status;
        }

        #endregion
    }
}
