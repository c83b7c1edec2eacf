/*
 * Wraps an existing Java task class so managed code can construct it and call into it through JNI,
 * with every member forwarding to the Java method named in its Register attribute rather than
 * doing the work itself. All calls go through the shared static _members table, which resolves the
 * Java class and caches method IDs by the name-plus-signature keys held in each __id. Construction
 * must finish before any instance call, because each call passes this object's handle as the Java
 * receiver. DoTask and CancelTask dispatch virtually on the Java side, while the three completion
 * methods call this class's own Java implementations directly, each passing a result object or
 * Java null.
 */
using System;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience
{
    /// <summary>
    /// DoNotGenerateAcw = true marks the Java class as already existing, so no Java wrapper class
    /// is produced for this managed type, and the path string must match the Java class name
    /// exactly or the class lookup fails.
    /// </summary>
    [global::Android.Runtime.Register("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestTask", DoNotGenerateAcw = true)]
    public sealed class DataExperienceTestTask : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestTask
    {
        /// <summary>
        /// Shared by all instances, it resolves the Java class once and caches method IDs keyed by
        /// the __id strings below, so those strings must match the Java declarations character for
        /// character.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestTask", typeof (DataExperienceTestTask));

        /// <summary>
        /// Raw JNI handle of the Java class; new hides the base type's member of the same name.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// ThresholdClass and ThresholdType give the base runtime the Java class and managed type
        /// of this wrapper, both taken from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists, and transfer says whether this
        /// wrapper takes over the passed reference.
        /// </summary>
        internal DataExperienceTestTask (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V", "")]
        public unsafe DataExperienceTestTask (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Parser.BaseTest p0, global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.ITestTaskListener? p1, global::Android.Content.Context? p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this object is already bound to a Java instance, so a second
            // Java object is not created.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Constructor signature with three object parameters (BaseTest, TestTaskListener,
                // Context) and V for a void return.
                const string __id = "(Lcom/pelvaria/mcc/api/scriptprocessor/parser/BaseTest;Lcom/pelvaria/mcc/api/scriptprocessor/tasks/TestTaskListener;Landroid/content/Context;)V";
                // The argument block lives on the stack and is valid only while the calls below
                // run.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
                // A null managed argument is passed as a zero handle, which Java receives as null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // StartCreateInstance creates the Java object for this signature, SetHandle binds
                // it to this wrapper and takes over its local reference, and FinishCreateInstance
                // completes construction, so the three must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps each managed wrapper reachable until the JNI calls return, so finalization
                // cannot release a handle the Java side is still using.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        [global::Android.Runtime.Register ("cancelTask", "()V", "")]
        protected override unsafe void CancelTask ()
        {
            const string __id = "cancelTask.()V";
            // Abstract-style invocation dispatches through the Java object's own class, so the
            // Java override of cancelTask runs; null means no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [global::Android.Runtime.Register ("doTask", "()V", "")]
        protected override unsafe void DoTask ()
        {
            const string __id = "doTask.()V";
            // Same virtual dispatch as CancelTask, targeting doTask.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [global::Android.Runtime.Register ("downloadThreadCompleted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult;)V", "")]
        public unsafe void DownloadThreadCompleted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience.DataExperienceTestResult? results)
        {
            try {
                const string __id = "downloadThreadCompleted.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult;)V";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((results == null) ? IntPtr.Zero : ((global::Java.Lang.Object) results).Handle);
                // Nonvirtual invocation runs exactly this class's Java downloadThreadCompleted and
                // passes the result handle or zero for null.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (results);
            }
        }

        [global::Android.Runtime.Register ("pingThreadCompleted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult;)V", "")]
        public unsafe void PingThreadCompleted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience.DataExperienceTestResult? results)
        {
            try {
                const string __id = "pingThreadCompleted.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult;)V";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((results == null) ? IntPtr.Zero : ((global::Java.Lang.Object) results).Handle);
                // Same pattern as DownloadThreadCompleted, targeting pingThreadCompleted.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (results);
            }
        }

        [global::Android.Runtime.Register ("uploadThreadCompleted", "(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult;)V", "")]
        public unsafe void UploadThreadCompleted (global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Dataexperience.DataExperienceTestResult? results)
        {
            try {
                const string __id = "uploadThreadCompleted.(Lcom/pelvaria/mcc/api/scriptprocessor/tasks/dataexperience/DataExperienceTestResult;)V";
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((results == null) ? IntPtr.Zero : ((global::Java.Lang.Object) results).Handle);
                // Same pattern as DownloadThreadCompleted, targeting uploadThreadCompleted.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (results);
            }
        }

    }
}
