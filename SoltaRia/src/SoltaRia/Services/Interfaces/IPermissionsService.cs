/*
 * Checks and requests Xamarin.Essentials platform permissions by type, each call returning a
 * PermissionStatus or a bool.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SoltaRia.Services.Interfaces
{
    public interface IPermissionsService
    {
        Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : Permissions.BasePlatformPermission, new();

        Task<PermissionStatus> CheckAsync<TPermission>() where TPermission : Permissions.BasePlatformPermission, new();

        /// <summary>
        /// FileUploadService throws PermissionException when this returns false for the camera.
        /// </summary>
        Task<bool> CheckAndRequestPermissionIfNeededAsync<TPermission>() where TPermission : Permissions.BasePlatformPermission, new();
    }
}
