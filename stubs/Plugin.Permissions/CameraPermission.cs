// Stand-in for the Plugin.Permissions package (not served here).
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public class CameraPermission : BasePermission
    {
        public CameraPermission()
            : base(Permission.Camera)
        {
        }
    }
}
