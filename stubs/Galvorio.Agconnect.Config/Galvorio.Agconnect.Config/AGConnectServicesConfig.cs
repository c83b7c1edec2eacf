// Compile-only stand-in for the AGConnect core binding (config)'s com.galvorio.agconnect.config.AGConnectServicesConfig: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Agconnect.Config
{
    [Register("com/galvorio/agconnect/config/AGConnectServicesConfig", DoNotGenerateAcw = true)]
    public abstract class AGConnectServicesConfig : Java.Lang.Object
    {
        protected AGConnectServicesConfig(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static Galvorio.Agconnect.Config.AGConnectServicesConfig FromContext(Android.Content.Context context)
        {
            // Always throws here; the binding returns the config object for the context.
            throw JavaVm.Missing();
        }

        public abstract void OverlayWith(Galvorio.Agconnect.Config.LazyInputStream input);
    }
}
