// Stand-in for the Plugin.Permissions package (not served here): one permission, which the user accepts when asked.
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;
using Preferences = Xamarin.Essentials.Preferences;

namespace Plugin.Permissions
{
    public class BasePermission
    {
        #region -- Fields --

        // The same store and names as the Xamarin.Essentials stand-in's permissions, so both see one answer.
        private const string SHARED_NAME = "permissions";

        private readonly Permission _permission;

        #endregion

        public BasePermission(Permission permission)
        {
            _permission = permission;
        }

        #region -- Public methods --

        /// <summary>
        /// Unknown until asked.
        /// </summary>
        public Task<PermissionStatus> CheckPermissionStatusAsync()
            => Task.FromResult(Preferences.Get(_permission.ToString(), false, SHARED_NAME) ? PermissionStatus.Granted : PermissionStatus.Unknown);

        /// <summary>
        /// The prompt is answered by a user who accepts.
        /// </summary>
        public Task<PermissionStatus> RequestPermissionAsync()
        {
            if (!Preferences.Get(_permission.ToString(), false, SHARED_NAME))
            {
                System.Diagnostics.Trace.WriteLine($"Permission {_permission}: granted", "Plugin.Permissions");
                Preferences.Set(_permission.ToString(), true, SHARED_NAME);
            }

            return Task.FromResult(PermissionStatus.Granted);
        }

        #endregion
    }
}
