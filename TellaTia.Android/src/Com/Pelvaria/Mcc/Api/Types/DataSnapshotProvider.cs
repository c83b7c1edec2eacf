/*
 * Binds a sealed Kotlin class that builds a DataCollection snapshot from a Context, together with
 * its Companion object, which hands out instances through GetInstance. Managed code gets a
 * provider from a Companion. It then reads IsLocationAvailable, MContext, ServicePoint or
 * Snapshot, or calls GetSnapshot with two flags. Each of these is a call into Java, and no state
 * is kept on the managed side. Because the class is sealed, all instance calls go nonvirtually to
 * the Java methods, and returned objects are wrapped with TransferLocalRef so the local reference
 * is released once the wrapper exists.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Pelvaria.Mcc.Api.Types;

namespace Com.Pelvaria.Mcc.Api.Types
{
    [Register ("com/pelvaria/mcc/api/types/DataSnapshotProvider", DoNotGenerateAcw = true)]
    public sealed class DataSnapshotProvider : Java.Lang.Object
    {
        /// <summary>
        /// Cache for this class and its method IDs; the nested Companion keeps a separate cache for
        /// its own Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/types/DataSnapshotProvider", typeof (DataSnapshotProvider));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        // ── Constructor ──────────────────────────────────────────────────────
        internal DataSnapshotProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Takes a Kotlin DefaultConstructorMarker as the second argument, which is sent as a null
        /// Java reference when p1 is null.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe DataSnapshotProvider (Android.Content.Context p0, Kotlin.Jvm.Internal.DefaultConstructorMarker p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

            // Returns early when a Java object is already attached, so no second object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
                var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                // The handle must be set before FinishCreateInstance, which is given this.
                SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Both wrappers stay reachable until the Java constructor has used their handles.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        // ── Properties ───────────────────────────────────────────────────────
        public unsafe bool IsLocationAvailable {
            [Register ("isLocationAvailable", "()Z", "")]
            get {
                // Each read is a new Java call; the value is never cached on the managed side.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isLocationAvailable.()Z", this, null);
            }
        }

        public unsafe Android.Content.Context MContext {
            [Register ("getMContext", "()Landroid/content/Context;", "")]
            get {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMContext.()Landroid/content/Context;", this, null);
                // Wraps the Context the Java object returns; null if Java returns null.
                return Java.Lang.Object.GetObject<Android.Content.Context> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Org.Json.JSONObject ServicePoint {
            [Register ("getServicePoint", "()Lorg/json/JSONObject;", "")]
            get {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getServicePoint.()Lorg/json/JSONObject;", this, null);
                // The wrapper refers to the same Java JSON object, so changes made through it act
                // on that object.
                return Java.Lang.Object.GetObject<Org.Json.JSONObject> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe DataCollection Snapshot {
            [Register ("getSnapshot", "()Lcom/pelvaria/mcc/api/types/DataCollection;", "")]
            get {
                // The no-argument getSnapshot; how it differs from GetSnapshot(bool, bool) is
                // decided on the Java side.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSnapshot.()Lcom/pelvaria/mcc/api/types/DataCollection;", this, null);
                return Java.Lang.Object.GetObject<DataCollection> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // ── Methods ──────────────────────────────────────────────────────────
        [Register ("getSnapshot", "(ZZ)Lcom/pelvaria/mcc/api/types/DataCollection;", "")]
        public unsafe DataCollection GetSnapshot (bool getLocation, bool attemptToGetWiFiList)
        {
            // Only boolean arguments, so nothing needs keeping alive and there is no finally
            // block.
            JniArgumentValue* args = stackalloc JniArgumentValue [2];
            args [0] = new JniArgumentValue (getLocation);
            args [1] = new JniArgumentValue (attemptToGetWiFiList);
            // The flags go in the order getLocation, then attemptToGetWiFiList, matching the (ZZ)
            // signature.
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSnapshot.(ZZ)Lcom/pelvaria/mcc/api/types/DataCollection;", this, args);
            return Java.Lang.Object.GetObject<DataCollection> (result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // ── Companion ────────────────────────────────────────────────────────
        [Register ("com/pelvaria/mcc/api/types/DataSnapshotProvider$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Separate cache bound to the DataSnapshotProvider$Companion Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/types/DataSnapshotProvider$Companion", typeof (DataSnapshotProvider.Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override System.Type ThresholdType => _members.ManagedPeerType;

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Companion Java object, passing the marker as a null reference when p0
            /// is null.
            /// </summary>
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (Kotlin.Jvm.Internal.DefaultConstructorMarker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [1];
                    args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                    var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                    SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (signature, this, args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Calls getInstance on this Companion instance rather than as a static method, so the
            /// caller needs a Companion object first.
            /// </summary>
            [Register ("getInstance", "(Landroid/content/Context;)Lcom/pelvaria/mcc/api/types/DataSnapshotProvider;", "")]
            public unsafe DataSnapshotProvider GetInstance (Android.Content.Context context)
            {
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [1];
                    args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/pelvaria/mcc/api/types/DataSnapshotProvider;", this, args);
                    // Wraps the returned provider and takes charge of its local reference; a null
                    // result gives null.
                    return Java.Lang.Object.GetObject<DataSnapshotProvider> (result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (context);
                }
            }
        }
    }
}
