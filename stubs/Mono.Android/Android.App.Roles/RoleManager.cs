// Compile-only stand-in for Mono.Android's android.app.role.RoleManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App.Roles
{
    [Register("android/app/role/RoleManager", DoNotGenerateAcw = true)]
    public sealed class RoleManager : Java.Lang.Object
    {
        internal RoleManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Android.Content.Intent CreateRequestRoleIntent(string roleName)
        {
            throw JavaVm.Missing();
        }

        /// <summary>
        /// This always throws; Mono.Android asks the system.
        /// </summary>
        public bool IsRoleHeld(string roleName)
        {
            throw JavaVm.Missing();
        }
    }
}
