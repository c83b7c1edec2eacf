// Compile-only stand-in for Mono.Android's android.bluetooth.BluetoothManager: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothManager", DoNotGenerateAcw = true)]
    public sealed class BluetoothManager : Java.Lang.Object
    {
        internal BluetoothManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws here; Mono.Android returns the device's adapter.
        /// </summary>
        public Android.Bluetooth.BluetoothAdapter Adapter => throw JavaVm.Missing();
    }
}
