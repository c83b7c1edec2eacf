// Stand-in for the Plugin.Permissions package (not served here): the permissions of this device, where the user accepts every prompt.
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public partial class PermissionsImplementation
    {
        #region -- Public methods --

        public Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new()
            => new T().CheckPermissionStatusAsync();

        public Task<PermissionStatus> RequestPermissionAsync<T>() where T : BasePermission, new()
            => new T().RequestPermissionAsync();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
            => new BasePermission(permission).CheckPermissionStatusAsync();

        public Task<PermissionStatus> RequestPermissionAsync(Permission permission)
            => new BasePermission(permission).RequestPermissionAsync();

        /// <summary>
        /// A rationale is due only after the user has refused, which never happens here.
        /// </summary>
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission) => Task.FromResult(false);

        #endregion
    }
}
