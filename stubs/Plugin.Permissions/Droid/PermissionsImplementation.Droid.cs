// Stand-in for the Android part of the Plugin.Permissions package (not served here): the permission answers the head forwards.
using Android.Content.PM;
using Android.Runtime;

namespace Plugin.Permissions
{
    public partial class PermissionsImplementation
    {
        public static PermissionsImplementation Current => CrossPermissions.Current;

        /// <summary>Requests here are answered as they are made, so no answer is waited for.</summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }
    }
}
