// Stand-in for Xamarin.Essentials Permissions (package not used off the phone): the user accepts every prompt, and the answer is kept in Preferences.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        #region -- Fields --

        /// <summary>
        /// Preferences store of the answers, keyed by permission name (shared with the Plugin.Permissions stand-in).
        /// </summary>
        internal const string SHARED_NAME = "permissions";

        #endregion

        #region -- Public methods --

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePlatformPermission, new()
            => new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePlatformPermission, new()
            => new TPermission().RequestAsync();

        #endregion

        #region -- Nested types --

        /// <summary>
        /// Unknown until asked; asking shows the prompt, which the user accepts.
        /// </summary>
        public abstract class BasePlatformPermission
        {
            protected virtual string Name => GetType().Name;

            public virtual Task<PermissionStatus> CheckStatusAsync()
                => Task.FromResult(Preferences.Get(Name, false, SHARED_NAME) ? PermissionStatus.Granted : PermissionStatus.Unknown);

            public virtual Task<PermissionStatus> RequestAsync()
            {
                if (!Preferences.Get(Name, false, SHARED_NAME))
                {
                    DeviceLog.Write($"Permissions.RequestAsync {Name}: granted");
                    Preferences.Set(Name, true, SHARED_NAME);
                }

                return Task.FromResult(PermissionStatus.Granted);
            }
        }

        public class Camera : BasePlatformPermission
        {
        }

        public class LocationAlways : BasePlatformPermission
        {
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
        }

        public class StorageRead : BasePlatformPermission
        {
        }

        public class StorageWrite : BasePlatformPermission
        {
        }

        #endregion
    }
}
