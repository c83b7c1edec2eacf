/*
 * Exposes two Java model classes to managed code as thin peer wrappers. The first holds five
 * strings: OS, manufacturer, model, primary method and secondary method. The second holds a list
 * of those records, and each class has a nested companion peer. Every member forwards to the Java
 * object through a static JniPeerMembers table keyed by the Java class name, so the data lives on
 * the Java side and the wrappers keep no managed fields of their own. Each call converts managed
 * arguments to JNI local references, packs them into a stack-allocated argument array, and invokes
 * the Java member by name and signature. It then wraps the returned local reference and deletes
 * the argument references in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib.Model
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, so the Java class
    /// named in the attribute must already exist at run time. Managed calls bind to that class.
    /// </summary>
    [global::Android.Runtime.Register("com/pelvaria/datacollectorlib/model/SnrStrategy", DoNotGenerateAcw = true)]
    public sealed class SnrStrategy : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the JNI class handle through _members; the new modifier hides the base member
        /// of the same name so lookups from this type use its own Java class.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Activation constructor the runtime uses to wrap an existing Java reference; transfer
        /// states whether the wrapper takes over the reference or leaves it with the caller.
        /// </summary>
        internal SnrStrategy(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Binds the Java no-argument constructor; the "()V" signature must match exactly, or the
        /// method lookup fails at run time.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe SnrStrategy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so this guard only returns when a handle was
            // already bound; it stops a second Java object being created for the same wrapper.
            if (Handle != IntPtr.Zero) return;
            // Allocation, SetHandle and FinishCreateInstance must run in this order: the wrapper
            // needs its handle before the Java constructor finishes, and SetHandle with
            // TransferLocalRef turns the local reference into one the wrapper owns.
            var __h = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__h.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Five-argument constructor. Argument positions must match the JNI signature: os,
        /// manufacturer, model, primaryMethod, secondaryMethod.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SnrStrategy(
            string? os,
            string? manufacturer,
            string? model,
            string? primaryMethod,
            string? secondaryMethod) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;
            // Each NewString yields a JNI local reference that this method owns; a null managed
            // string becomes IntPtr.Zero, which reaches Java as null.
            IntPtr java_os = JNIEnv.NewString(os);
            IntPtr java_manufacturer = JNIEnv.NewString(manufacturer);
            IntPtr java_model = JNIEnv.NewString(model);
            IntPtr java_primaryMethod = JNIEnv.NewString(primaryMethod);
            IntPtr java_secondaryMethod = JNIEnv.NewString(secondaryMethod);
            try
            {
                // Stack allocation avoids a heap array for the five arguments; the pointer is only
                // valid inside this method, which is why the class members are unsafe.
                JniArgumentValue* __a = stackalloc JniArgumentValue[5];
                __a[0] = new JniArgumentValue(java_os);
                __a[1] = new JniArgumentValue(java_manufacturer);
                __a[2] = new JniArgumentValue(java_model);
                __a[3] = new JniArgumentValue(java_primaryMethod);
                __a[4] = new JniArgumentValue(java_secondaryMethod);
                // Same start, set handle, finish sequence as the parameterless constructor, but
                // the argument array is passed to both the start and finish steps.
                var __h = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType(), __a);
                SetHandle(__h.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __a);
            }
            finally
            {
                // The local references are deleted in finally so they are released even if the
                // Java constructor throws; JNI has a limited local-reference table, and leaks
                // build up in long-running threads.
                JNIEnv.DeleteLocalRef(java_os);
                JNIEnv.DeleteLocalRef(java_manufacturer);
                JNIEnv.DeleteLocalRef(java_model);
                JNIEnv.DeleteLocalRef(java_primaryMethod);
                JNIEnv.DeleteLocalRef(java_secondaryMethod);
            }
        }

        /// <summary>
        /// Each string property reads and writes the Java object on every access; nothing is
        /// cached, so two reads can differ if Java code changes the field in between.
        /// </summary>
        public unsafe string? Manufacturer
        {
            [global::Android.Runtime.Register("getManufacturer", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getManufacturer.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.Register("setManufacturer", "(Ljava/lang/String;)V", "")]
            set
            {
                // The setter creates a temporary Java string, passes it as the single argument,
                // then deletes the local reference in finally whether or not the Java setter
                // throws.
                IntPtr java_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(java_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setManufacturer.(Ljava/lang/String;)V", this, __args);
                }
                finally { JNIEnv.DeleteLocalRef(java_value); }
            }
        }

        /// <summary>
        /// Same read and write pattern as Manufacturer, bound to the Java getModel and setModel
        /// methods.
        /// </summary>
        public unsafe string? Model
        {
            [global::Android.Runtime.Register("getModel", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getModel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.Register("setModel", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr java_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(java_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setModel.(Ljava/lang/String;)V", this, __args);
                }
                finally { JNIEnv.DeleteLocalRef(java_value); }
            }
        }

        /// <summary>
        /// Same pattern, bound to getOs and setOs.
        /// </summary>
        public unsafe string? Os
        {
            [global::Android.Runtime.Register("getOs", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getOs.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.Register("setOs", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr java_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(java_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOs.(Ljava/lang/String;)V", this, __args);
                }
                finally { JNIEnv.DeleteLocalRef(java_value); }
            }
        }

        /// <summary>
        /// Same pattern, bound to getPrimaryMethod and setPrimaryMethod.
        /// </summary>
        public unsafe string? PrimaryMethod
        {
            [global::Android.Runtime.Register("getPrimaryMethod", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getPrimaryMethod.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.Register("setPrimaryMethod", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr java_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(java_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setPrimaryMethod.(Ljava/lang/String;)V", this, __args);
                }
                finally { JNIEnv.DeleteLocalRef(java_value); }
            }
        }

        /// <summary>
        /// Same pattern, bound to getSecondaryMethod and setSecondaryMethod.
        /// </summary>
        public unsafe string? SecondaryMethod
        {
            [global::Android.Runtime.Register("getSecondaryMethod", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSecondaryMethod.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.Register("setSecondaryMethod", "(Ljava/lang/String;)V", "")]
            set
            {
                IntPtr java_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(java_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSecondaryMethod.(Ljava/lang/String;)V", this, __args);
                }
                finally { JNIEnv.DeleteLocalRef(java_value); }
            }
        }

        /// <summary>
        /// The ComponentN methods bind Java component1 to component5, the Kotlin positional
        /// accessors used for destructuring. Each converts its result the same way the property
        /// getters do.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string? Component1()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component2", "()Ljava/lang/String;", "")]
        public unsafe string? Component2()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component3", "()Ljava/lang/String;", "")]
        public unsafe string? Component3()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component4", "()Ljava/lang/String;", "")]
        public unsafe string? Component4()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("component5", "()Ljava/lang/String;", "")]
        public unsafe string? Component5()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component5.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns a new Java object built from the five given values; the receiver is not changed.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pelvaria/datacollectorlib/model/SnrStrategy;", "")]
        public unsafe SnrStrategy? Copy(string? os, string? manufacturer, string? model, string? primaryMethod, string? secondaryMethod)
        {
            // Every argument is sent as given: a null string reaches Java as null, and no managed
            // default is filled in from the current values.
            IntPtr java_os = JNIEnv.NewString(os);
            IntPtr java_manufacturer = JNIEnv.NewString(manufacturer);
            IntPtr java_model = JNIEnv.NewString(model);
            IntPtr java_primaryMethod = JNIEnv.NewString(primaryMethod);
            IntPtr java_secondaryMethod = JNIEnv.NewString(secondaryMethod);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(java_os);
                __args[1] = new JniArgumentValue(java_manufacturer);
                __args[2] = new JniArgumentValue(java_model);
                __args[3] = new JniArgumentValue(java_primaryMethod);
                __args[4] = new JniArgumentValue(java_secondaryMethod);
                // Invoked nonvirtually against this class's own method ID, keyed by the full name
                // and signature string.
                var __h = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/pelvaria/datacollectorlib/model/SnrStrategy;", this, __args);
                // GetObject wraps the returned local reference and takes ownership of it. It
                // returns null when Java returns null, and may hand back an existing managed peer
                // if one is already registered for that Java object.
                return global::Java.Lang.Object.GetObject<SnrStrategy>(__h.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Released after the wrapper is built, which is safe because the Java copy holds
                // its own references to the strings.
                JNIEnv.DeleteLocalRef(java_os);
                JNIEnv.DeleteLocalRef(java_manufacturer);
                JNIEnv.DeleteLocalRef(java_model);
                JNIEnv.DeleteLocalRef(java_primaryMethod);
                JNIEnv.DeleteLocalRef(java_secondaryMethod);
            }
        }

        /// <summary>
        /// Per-class cache of the JNI class and method IDs, keyed by Java name plus signature. It
        /// is static readonly, so its initializer runs before any member above can use it, despite
        /// being declared below them.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/datacollectorlib/model/SnrStrategy", typeof(SnrStrategy));

        /// <summary>
        /// Peer for the Kotlin companion object of the record class. It has its own member table
        /// and exposes no members here beyond construction.
        /// </summary>
        [global::Android.Runtime.Register("com/pelvaria/datacollectorlib/model/SnrStrategy$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// The DefaultConstructorMarker parameter matches the Kotlin synthetic constructor
            /// signature; a null marker is passed to Java as a null reference.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero) return;
                // KeepAlive in finally keeps the managed marker reachable until the JNI call
                // returns, so its handle cannot be collected and freed while Java is still using
                // it.
                try
                {
                    JniArgumentValue* __a = stackalloc JniArgumentValue[1];
                    // The cast to Java.Lang.Object exposes the marker's Handle; a null marker maps
                    // to IntPtr.Zero rather than throwing.
                    __a[0] = new JniArgumentValue((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    var __h = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType(), __a);
                    SetHandle(__h.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __a);
                }
                finally { System.GC.KeepAlive(_constructor_marker); }
            }

            /// <summary>
            /// Separate table because the companion is a distinct Java class; sharing the outer
            /// table would resolve methods against the wrong class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/datacollectorlib/model/SnrStrategy$Companion", typeof(Companion));
        }
    }

    /// <summary>
    /// Peer for the Java class that holds a list of SnrStrategy records, using the same forwarding
    /// pattern as the record class.
    /// </summary>
    [global::Android.Runtime.Register("com/pelvaria/datacollectorlib/model/SnrStrategies", DoNotGenerateAcw = true)]
    public sealed class SnrStrategies : global::Java.Lang.Object
    {
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Activation constructor used when the runtime wraps an existing Java list holder.
        /// </summary>
        internal SnrStrategies(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Binds the Java constructor taking a java.util.List; the managed list is converted before
        /// the call.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/List;)V", "")]
        public unsafe SnrStrategies(IList<SnrStrategy>? snrStrategies) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;
            // ToLocalJniHandle produces a Java list reference owned by this constructor, which
            // must be deleted afterwards. Each SnrStrategy element crosses as its Java peer.
            IntPtr java_snrStrategies = global::Android.Runtime.JavaList<SnrStrategy>.ToLocalJniHandle(snrStrategies);
            try
            {
                JniArgumentValue* __a = stackalloc JniArgumentValue[1];
                __a[0] = new JniArgumentValue(java_snrStrategies);
                // Same start, set handle, finish order as the other constructors, with the list
                // reference as the only argument.
                var __h = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;)V", GetType(), __a);
                SetHandle(__h.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;)V", this, __a);
            }
            finally
            {
                // Deletes the list reference and then keeps the managed list alive until this
                // point, so its elements' peers are not collected while the call is running.
                JNIEnv.DeleteLocalRef(java_snrStrategies);
                System.GC.KeepAlive(snrStrategies);
            }
        }

        /// <summary>
        /// Binds Kotlin component1, which returns the Java list; FromJniHandle wraps the returned
        /// reference as a managed IList and takes ownership of it.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/util/List;", "")]
        public unsafe IList<SnrStrategy>? Component1()
        {
            return global::Android.Runtime.JavaList<SnrStrategy>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds a new Java holder from the given list. The receiver is left unchanged, and a null
        /// argument is passed on as Java null.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/util/List;)Lcom/pelvaria/datacollectorlib/model/SnrStrategies;", "")]
        public unsafe SnrStrategies? Copy(IList<SnrStrategy>? snrStrategies)
        {
            IntPtr java_snrStrategies = global::Android.Runtime.JavaList<SnrStrategy>.ToLocalJniHandle(snrStrategies);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(java_snrStrategies);
                // The result is wrapped by GetObject; a null return from Java gives null.
                var __h = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/util/List;)Lcom/pelvaria/datacollectorlib/model/SnrStrategies;", this, __args);
                return global::Java.Lang.Object.GetObject<SnrStrategies>(__h.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Same cleanup as the constructor: free the temporary Java list, then keep the
                // managed argument reachable until the call has finished.
                JNIEnv.DeleteLocalRef(java_snrStrategies);
                System.GC.KeepAlive(snrStrategies);
            }
        }

        /// <summary>
        /// Reads the list through the Java getter on every call; each call wraps a fresh reference
        /// returned by Java.
        /// </summary>
        [global::Android.Runtime.Register("getSnrStrategies", "()Ljava/util/List;", "")]
        public unsafe IList<SnrStrategy>? GetSnrStrategies()
        {
            return global::Android.Runtime.JavaList<SnrStrategy>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSnrStrategies.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Member table for the list holder; the class and method IDs are resolved against this
        /// Java class name only.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/datacollectorlib/model/SnrStrategies", typeof(SnrStrategies));

        /// <summary>
        /// Companion peer for the list holder, built the same way as the record's companion but
        /// bound to its own Java class.
        /// </summary>
        [global::Android.Runtime.Register("com/pelvaria/datacollectorlib/model/SnrStrategies$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Same marker-taking constructor as the record's companion; a null marker becomes
            /// IntPtr.Zero.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero) return;
                // KeepAlive in finally keeps the marker reachable until the Java constructor has
                // returned.
                try
                {
                    JniArgumentValue* __a = stackalloc JniArgumentValue[1];
                    __a[0] = new JniArgumentValue((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                    var __h = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType(), __a);
                    SetHandle(__h.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __a);
                }
                finally { System.GC.KeepAlive(_constructor_marker); }
            }

            /// <summary>
            /// Table for this companion class; it is kept separate from the outer table for the
            /// same reason as the record's companion.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/datacollectorlib/model/SnrStrategies$Companion", typeof(Companion));
        }
    }
}
