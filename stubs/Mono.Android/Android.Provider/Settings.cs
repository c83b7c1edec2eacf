// Compile-only stand-in for Mono.Android's android.provider.Settings: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Provider
{
    [Register("android/provider/Settings", DoNotGenerateAcw = true)]
    public class Settings : Java.Lang.Object
    {
        protected Settings(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public const string ActionManageOverlayPermission = "android.settings.action.MANAGE_OVERLAY_PERMISSION";

        public const string ActionRequestIgnoreBatteryOptimizations = "android.settings.REQUEST_IGNORE_BATTERY_OPTIMIZATIONS";

        [Register("android/provider/Settings$Global", DoNotGenerateAcw = true)]
        public sealed class Global : Java.Lang.Object
        {
            internal Global(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public const string AnimatorDurationScale = "animator_duration_scale";

            public const string TransitionAnimationScale = "transition_animation_scale";

            public const string WindowAnimationScale = "window_animation_scale";

            /// <summary>
            /// Throws, unlike Mono.Android, which reads the named global setting as a float and
            /// returns def when it is not defined.
            /// </summary>
            public static float GetFloat(Android.Content.ContentResolver cr, string name, float def)
            {
                throw JavaVm.Missing();
            }
        }
    }
}
