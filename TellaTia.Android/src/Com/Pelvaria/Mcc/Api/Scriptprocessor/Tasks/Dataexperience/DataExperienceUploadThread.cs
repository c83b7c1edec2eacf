/*
 * Wraps a Java thread class so managed code can create it from a string, two longs, a
 * DataExperienceTestTask and a Context, and stop it through Cancel. Any other thread behaviour
 * comes from the inherited Java.Lang.Thread members. Both calls go through the shared _members
 * table, keyed by method name and JNI signature.
 */
using System;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience
{
    [global::Android.Runtime.Register("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceUploadThread", DoNotGenerateAcw = true)]
    public sealed class DataExperienceUploadThread : global::Java.Lang.Thread
    {
        /// <summary>
        /// Resolves the Java class once and caches method IDs for the __id keys used below.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceUploadThread", typeof (DataExperienceUploadThread));

        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal DataExperienceUploadThread (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;JJLcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestTask;Landroid/content/Context;)V", "")]
        public unsafe DataExperienceUploadThread (string? p0, long p1, long p2, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience.DataExperienceTestTask? p3, global::Android.Content.Context? p4) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when this wrapper already holds a Java handle.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // The managed string is copied into a new Java string local reference, which must be
            // deleted in finally once the constructor has used it.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // In this signature each J is a Java long, so p1 and p2 go across as 64-bit values
                // without conversion.
                const string __id = "(Ljava/lang/String;JJLcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestTask;Landroid/content/Context;)V";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new global::Java.Interop.JniArgumentValue (p1);
                __args [2] = new global::Java.Interop.JniArgumentValue (p2);
                __args [3] = new global::Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                __args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                // Creation, binding and completion must run in this order so the handle is set
                // before the Java constructor finishes.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Releases the temporary Java string, while p3 and p4 are only kept alive so their
                // handles stay valid through the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                GC.KeepAlive (p3);
                GC.KeepAlive (p4);
            }
        }

        [global::Android.Runtime.Register ("cancel", "()V", "")]
        public unsafe void Cancel ()
        {
            const string __id = "cancel.()V";
            // Nonvirtual call with no arguments to this class's own Java cancel method.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

    }
}
