// Compile-only stand-in for Mono.Android's android.bluetooth.BluetoothAdapter: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        internal BluetoothAdapter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";

        /// <summary>
        /// Throws here instead of reporting whether Bluetooth is on.
        /// </summary>
        public bool IsEnabled => throw JavaVm.Missing();
    }
}
