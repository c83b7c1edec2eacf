// Compile-only stand-in for Mono.Android's Android.Content.DialogClickEventArgs: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { }
    }
}
