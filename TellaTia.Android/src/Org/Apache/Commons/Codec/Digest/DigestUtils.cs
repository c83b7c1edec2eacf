/*
 * Lets C# code call the Java DigestUtils class from Apache Commons Codec. It hashes byte arrays,
 * strings, .NET streams, files, buffers and paths with Java MessageDigest objects, and returns
 * either raw digest bytes or hex text. Every member follows the same route: each managed argument
 * becomes a JNI reference, and the references go into a stack-allocated argument block. The Java
 * member is then invoked through the shared _members table by name and JNI signature, the result
 * is converted back, and any temporary references are released in a finally block. The virtual
 * instance members also have static n_ callbacks and lazily cached delegates, so Java can reach a
 * managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Codec.Digest
{
    [Register("org/apache/commons/codec/digest/DigestUtils", DoNotGenerateAcw = true)]
    public class DigestUtils : Java.Lang.Object
    {
        /// <summary>
        /// Shared lookup table for the Java class. Members are found by "name.signature" keys such
        /// as "md5.([B)[B". The part after the dot is a JNI descriptor: [B is byte[], L...; names a
        /// class, and the type after the closing parenthesis is the return type. Every constructor,
        /// static call and instance call in this class resolves through this one table. A mistyped
        /// key therefore fails only at run time, when that member is first invoked.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/codec/digest/DigestUtils", typeof(DigestUtils));

        /// <summary>
        /// Each of these fields caches the delegate built by its matching Get...Handler method. It
        /// stays null until Java first needs to call a managed override of that overload. There is
        /// one field per overridable overload, and its name carries the same JNI signature suffix
        /// as the handler and the n_ callback it wraps.
        /// </summary>
        static Delegate cb_getMessageDigest;
        static Delegate cb_digest_arrayB;
        static Delegate cb_digest_Ljava_io_File_;
        static Delegate cb_digest_Ljava_io_InputStream_;
        static Delegate cb_digest_Ljava_lang_String_;
        static Delegate cb_digest_Ljava_nio_ByteBuffer_;
        static Delegate cb_digest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_;
        static Delegate cb_digestAsHex_arrayB;
        static Delegate cb_digestAsHex_Ljava_io_File_;
        static Delegate cb_digestAsHex_Ljava_io_InputStream_;
        static Delegate cb_digestAsHex_Ljava_lang_String_;
        static Delegate cb_digestAsHex_Ljava_nio_ByteBuffer_;
        static Delegate cb_digestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared peer type on every access. It
        /// belongs to that peer type, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the same member table this class uses, so inherited
        /// operations resolve against this Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and the managed type that this
        /// wrapper directly represents. The base class compares them with an instance's real type
        /// to tell a plain DigestUtils apart from a managed subclass when it dispatches its own
        /// calls.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Always the managed type _members was built with, which is typeof(DigestUtils), even when
        /// the running instance is a subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists and creates nothing new. transfer decides
        /// whether this wrapper takes over javaReference and must release it, or only borrows it.
        /// </summary>
        protected DigestUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Methods
        [Register(".ctor", "()V", "")]
        [Obsolete("deprecated")]
        public unsafe DigestUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this instance, which
            // happens when the Java side created the object first. Returning keeps that binding
            // instead of creating and orphaning a second Java object.
            if (Handle != IntPtr.Zero)
                return;
            // Starts creating the Java object for the no-argument ()V constructor. GetType() is
            // passed instead of typeof(DigestUtils) so that a managed subclass gets an instance of
            // its own Java counterpart class.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new local reference to this instance. TransferLocalRef makes this object
            // its owner. The binding has to happen before FinishCreateInstance, so the finishing
            // step runs on a peer that already has its handle.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction. The signature and argument block must be the same ones
            // passed to StartCreateInstance, or the two steps would target different Java
            // constructors.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates a Java DigestUtils through the (Ljava/lang/String;)V constructor, passing name
        /// as a Java string. The managed string is copied only for the duration of this call.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DigestUtils(string name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early exit as the no-argument constructor: an instance that is already bound
            // keeps its existing Java object.
            if (Handle != IntPtr.Zero)
                return;
            // NewString makes a Java copy of name as a local reference. It is created before the
            // try, so the finally block only runs once there is a reference to release.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                // One argument slot on this method's stack. It is valid only until the constructor
                // returns, which is long enough because both creation calls finish inside this
                // block.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // The Java string is needed only while the constructor runs. Releasing it here,
                // even if construction throws, keeps repeated constructions from filling the
                // thread's limited local-reference table.
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Creates a Java DigestUtils around an existing Java MessageDigest. The digest's own
        /// handle is passed, so no temporary reference is created and the finally block only has to
        /// keep the wrapper alive.
        /// </summary>
        [Register(".ctor", "(Ljava/security/MessageDigest;)V", "")]
        public unsafe DigestUtils(Java.Security.MessageDigest digest) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null digest is sent as a null Java reference (IntPtr.Zero) instead of failing
                // here. Whether that is accepted is decided by the Java constructor.
                args[0] = new JniArgumentValue(digest == null ? IntPtr.Zero : digest.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/security/MessageDigest;)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/security/MessageDigest;)V", this, args);
            }
            finally
            {
                // Keeps the managed digest wrapper reachable until the Java constructor has
                // returned. Without this, the collector could finalize it and release its handle
                // while Java still held that handle as an argument.
                GC.KeepAlive(digest);
            }
        }

        /// <summary>
        /// Md2Digest and the other ...Digest properties below each call a static, argument-free
        /// Java getter and wrap the MessageDigest it returns. Every read crosses JNI again and
        /// yields whatever object the getter returns at that moment, so keep the result rather than
        /// reading the property repeatedly.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Md2Digest
        {
            [Register("getMd2Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getMd2Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Same shape as Md2Digest. TransferLocalRef hands the returned local reference to
        /// GetObject, which takes ownership of it, so nothing has to be deleted in this getter.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Md5Digest
        {
            [Register("getMd5Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getMd5Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Named as the connector in the Register attribute of the MessageDigest getter, and used
        /// when native methods are registered for a managed subclass. It builds the delegate once,
        /// through JNINativeWrapper, which wraps the callback so managed exceptions are turned into
        /// Java exceptions at the boundary. It then caches the delegate in cb_getMessageDigest for
        /// every later registration.
        /// </summary>
        static Delegate GetGetMessageDigestHandler()
        {
            if (cb_getMessageDigest == null)
                cb_getMessageDigest = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMessageDigest));
            return cb_getMessageDigest;
        }

        /// <summary>
        /// Entry point Java uses when getMessageDigest is called on an object whose managed peer
        /// overrides MessageDigest. It looks up the peer for native__this without taking ownership,
        /// because that reference belongs to the JNI call frame. It reads the property by normal
        /// virtual dispatch and returns a new local reference, which Java then owns.
        /// </summary>
        static IntPtr n_GetMessageDigest(IntPtr jnienv, IntPtr native__this)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.MessageDigest);
        }

        /// <summary>
        /// Reads the digest through Java getMessageDigest. Because the property is virtual and
        /// linked to GetGetMessageDigestHandler, a subclass override is also what Java callers see.
        /// InvokeVirtualObjectMethod makes a non-virtual call when this is a subclass instance, so
        /// base.MessageDigest inside an override reaches the Java implementation instead of looping
        /// back.
        /// </summary>
        public virtual unsafe Java.Security.MessageDigest MessageDigest
        {
            [Register("getMessageDigest", "()Ljava/security/MessageDigest;", "GetGetMessageDigestHandler")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.InstanceMethods.InvokeVirtualObjectMethod("getMessageDigest.()Ljava/security/MessageDigest;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for the MessageDigest from Java getSha1Digest, converted the same way as
        /// Md5Digest.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha1Digest
        {
            [Register("getSha1Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha1Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha256Digest. A Java exception thrown by the getter is raised
        /// in managed code by the invocation, and no result is produced.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha256Digest
        {
            [Register("getSha256Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha256Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha384Digest, converted the same way as the other digest
        /// getters.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha384Digest
        {
            [Register("getSha384Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha384Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha3_224Digest. IsAvailable accepts an algorithm name, so
        /// support for an algorithm can be tested before calling a getter.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha3_224Digest
        {
            [Register("getSha3_224Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha3_224Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha3_256Digest. Each read returns a fresh wrapper conversion
        /// of the Java result.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha3_256Digest
        {
            [Register("getSha3_256Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha3_256Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha3_384Digest, using the same argument-free static
        /// invocation.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha3_384Digest
        {
            [Register("getSha3_384Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha3_384Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha3_512Digest, using the same argument-free static
        /// invocation.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha3_512Digest
        {
            [Register("getSha3_512Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha3_512Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha512Digest. No temporary references are created, so the
        /// getter needs no try/finally.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha512Digest
        {
            [Register("getSha512Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha512Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha512_224Digest, using the same argument-free static
        /// invocation.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha512_224Digest
        {
            [Register("getSha512_224Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha512_224Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Static getter for Java getSha512_256Digest, using the same argument-free static
        /// invocation.
        /// </summary>
        public static unsafe Java.Security.MessageDigest Sha512_256Digest
        {
            [Register("getSha512_256Digest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getSha512_256Digest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Marked Obsolete, so C# callers get a compiler warning. It still calls Java getShaDigest
        /// exactly like the other getters.
        /// </summary>
        [Obsolete("deprecated")]
        public static unsafe Java.Security.MessageDigest ShaDigest
        {
            [Register("getShaDigest", "()Ljava/security/MessageDigest;", "")]
            get { return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(_members.StaticMethods.InvokeObjectMethod("getShaDigest.()Ljava/security/MessageDigest;", null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Builds the callback for an overridden Digest(byte[]) the first time it is asked for,
        /// then returns the cached delegate on every later call.
        /// </summary>
        static Delegate GetDigest_arrayBHandler()
        {
            if (cb_digest_arrayB == null)
                cb_digest_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Digest_arrayB));
            return cb_digest_arrayB;
        }

        /// <summary>
        /// Java-to-managed path for Digest(byte[]). The Java array is copied into a new managed
        /// byte[], the managed override runs, and its result is copied into a new Java array that
        /// is returned as a local reference.
        /// </summary>
        static IntPtr n_Digest_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr result = JNIEnv.NewArray(self.Digest(data));
            // After the override runs, the managed array is written back into the Java array, so
            // in-place changes made by managed code reach the Java caller. The step is skipped
            // when Java passed null.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return result;
        }

        /// <summary>
        /// Hashes a byte array with this object's Java digest. The input is copied into a new Java
        /// array, and the returned Java byte[] is copied into a new managed array, so the result
        /// never shares storage with data. For example, a 5-byte input hashed by a SHA-256 digest
        /// gives a new 32-byte array.
        /// </summary>
        [Register("digest", "([B)[B", "GetDigest_arrayBHandler")]
        public virtual unsafe byte[]? Digest(byte[]? data)
        {
            // Every element is copied here. For a large input, two full copies stay alive until
            // the finally block releases the Java one.
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digest.([B)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copy back, then delete: any change Java made to its copy is mirrored into data
                // before the reference is released. The order matters because CopyArray reads
                // through nativeData. A null data never produced a Java array, so both steps are
                // skipped.
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden Digest(Java.IO.File), the same
        /// way as GetDigest_arrayBHandler.
        /// </summary>
        static Delegate GetDigest_Ljava_io_File_Handler()
        {
            if (cb_digest_Ljava_io_File_ == null)
                cb_digest_Ljava_io_File_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Digest_Ljava_io_File_));
            return cb_digest_Ljava_io_File_;
        }

        /// <summary>
        /// Wraps the incoming Java File as a borrowed managed peer, runs the override, and returns
        /// its bytes as a new Java array. No copy-back is needed because the File object itself is
        /// shared, not copied.
        /// </summary>
        static IntPtr n_Digest_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.IO.File data = Java.Lang.Object.GetObject<Java.IO.File>(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.Digest(data));
        }

        /// <summary>
        /// Hashes a file on the Java side. Only the File wrapper's handle crosses JNI, and the Java
        /// method does any reading itself, so the returned byte[] is the only value converted. A
        /// null file is sent as a null Java reference.
        /// </summary>
        [Register("digest", "(Ljava/io/File;)[B", "GetDigest_Ljava_io_File_Handler")]
        public virtual unsafe byte[]? Digest(Java.IO.File? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digest.(Ljava/io/File;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Keeps the File wrapper from being collected, which would release its handle,
                // until the Java call has returned.
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden Digest(Stream).
        /// </summary>
        static Delegate GetDigest_Ljava_io_InputStream_Handler()
        {
            if (cb_digest_Ljava_io_InputStream_ == null)
                cb_digest_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Digest_Ljava_io_InputStream_));
            return cb_digest_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Java passes an InputStream. InputStreamInvoker presents it to the managed override as a
        /// .NET Stream, and the wrapper borrows the Java reference instead of owning it.
        /// </summary>
        static IntPtr n_Digest_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream data = InputStreamInvoker.FromJniHandle(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.Digest(data));
        }

        /// <summary>
        /// Hashes what the Java method reads from a .NET Stream. InputStreamAdapter exposes the
        /// stream to Java as an InputStream local reference, so Java's reads pull bytes from the
        /// managed stream during the call instead of from a copy made beforehand.
        /// </summary>
        [Register("digest", "(Ljava/io/InputStream;)[B", "GetDigest_Ljava_io_InputStream_Handler")]
        public virtual unsafe byte[]? Digest(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digest.(Ljava/io/InputStream;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Only the adapter's local reference is released here. Nothing in this method
                // disposes the managed stream, so the caller still owns it.
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden Digest(string).
        /// </summary>
        static Delegate GetDigest_Ljava_lang_String_Handler()
        {
            if (cb_digest_Ljava_lang_String_ == null)
                cb_digest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Digest_Ljava_lang_String_));
            return cb_digest_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into a managed string for the override, then returns the
        /// override's digest as a new Java byte array.
        /// </summary>
        static IntPtr n_Digest_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.Digest(data));
        }

        /// <summary>
        /// Hashes a string. The managed string is copied into a Java string, and the characters are
        /// turned into bytes inside the Java method, so the encoding used is decided on the Java
        /// side.
        /// </summary>
        [Register("digest", "(Ljava/lang/String;)[B", "GetDigest_Ljava_lang_String_Handler")]
        public virtual unsafe byte[]? Digest(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digest.(Ljava/lang/String;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Strings are immutable, so unlike the byte[] overload there is nothing to copy
                // back. The temporary Java string is just released.
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden Digest(ByteBuffer).
        /// </summary>
        static Delegate GetDigest_Ljava_nio_ByteBuffer_Handler()
        {
            if (cb_digest_Ljava_nio_ByteBuffer_ == null)
                cb_digest_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Digest_Ljava_nio_ByteBuffer_));
            return cb_digest_Ljava_nio_ByteBuffer_;
        }

        /// <summary>
        /// Hands the override a peer for the very ByteBuffer Java passed, so the override sees the
        /// same buffer object and its current position and limit.
        /// </summary>
        static IntPtr n_Digest_Ljava_nio_ByteBuffer_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Nio.ByteBuffer data = Java.Lang.Object.GetObject<Java.Nio.ByteBuffer>(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.Digest(data));
        }

        /// <summary>
        /// Hashes a Java ByteBuffer by handle. The buffer is shared, not copied, so any change the
        /// Java method makes to its position or limit is visible through the same wrapper
        /// afterwards.
        /// </summary>
        [Register("digest", "(Ljava/nio/ByteBuffer;)[B", "GetDigest_Ljava_nio_ByteBuffer_Handler")]
        public virtual unsafe byte[]? Digest(Java.Nio.ByteBuffer? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digest.(Ljava/nio/ByteBuffer;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden Digest(IPath, IOpenOption[]).
        /// </summary>
        static Delegate GetDigest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_Handler()
        {
            if (cb_digest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_ == null)
                cb_digest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Digest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_));
            return cb_digest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_;
        }

        /// <summary>
        /// Java passes a Path and an OpenOption array. The path becomes a borrowed interface peer,
        /// and the array is copied element by element into a managed IOpenOption[] before the
        /// override runs.
        /// </summary>
        static IntPtr n_Digest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_(IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_options)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Nio.FileNio.IPath data = Java.Lang.Object.GetObject<Java.Nio.FileNio.IPath>(native_data, JniHandleOwnership.DoNotTransfer);
            Java.Nio.FileNio.IOpenOption[] options = (Java.Nio.FileNio.IOpenOption[])JNIEnv.GetArray(native_options, JniHandleOwnership.DoNotTransfer, typeof(Java.Nio.FileNio.IOpenOption));
            IntPtr result = JNIEnv.NewArray(self.Digest(data, options));
            // Writes the managed options back into the Java array so the Java caller sees any
            // change the override made. A null array from Java skips this.
            if (options != null)
                JNIEnv.CopyArray<Java.Nio.FileNio.IOpenOption>(options, native_options);
            return result;
        }

        /// <summary>
        /// Hashes a file named by a Java Path and forwards options as an OpenOption array. Because
        /// of params, Digest(path) passes an empty array, while an explicit null sends a null
        /// reference. The path is cast to Java.Lang.Object to get its handle, so an IPath
        /// implementation that is not a Java.Lang.Object throws InvalidCastException before any JNI
        /// call.
        /// </summary>
        [Register("digest", "(Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)[B", "GetDigest_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_Handler")]
        public virtual unsafe byte[]? Digest(Java.Nio.FileNio.IPath? data, params Java.Nio.FileNio.IOpenOption[]? options)
        {
            // The options array is converted before the try, so a failure during conversion leaves
            // no reference for the finally block to release.
            IntPtr nativeOptions = JNIEnv.NewArray<Java.Nio.FileNio.IOpenOption>(options);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
                args[1] = new JniArgumentValue(nativeOptions);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digest.(Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copy-back and release happen only for a non-null array. CopyArray reads from
                // nativeOptions, so it must run before DeleteLocalRef.
                if (options != null)
                {
                    JNIEnv.CopyArray<Java.Nio.FileNio.IOpenOption>(nativeOptions, options);
                    JNIEnv.DeleteLocalRef(nativeOptions);
                }
                // Holds the path and option wrappers until Java has finished with their handles.
                GC.KeepAlive(data);
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// Static form that hashes data with a caller-supplied MessageDigest instead of an
        /// instance's. Slots are filled in Java parameter order, digest first, because JNI matches
        /// arguments to the signature by position only.
        /// </summary>
        [Register("digest", "(Ljava/security/MessageDigest;[B)[B", "")]
        public static unsafe byte[]? Digest(Java.Security.MessageDigest? messageDigest, byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("digest.(Ljava/security/MessageDigest;[B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Same copy-back as the instance byte[] overload. messageDigest needs none because
                // it is passed by handle, so any state change stays in the Java object it wraps.
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Like the instance File overload, with an explicit MessageDigest in slot 0. Both
        /// arguments are existing Java objects, so cleanup is only KeepAlive.
        /// </summary>
        [Register("digest", "(Ljava/security/MessageDigest;Ljava/io/File;)[B", "")]
        public static unsafe byte[]? Digest(Java.Security.MessageDigest? messageDigest, Java.IO.File? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("digest.(Ljava/security/MessageDigest;Ljava/io/File;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Pairs a caller's MessageDigest with a .NET stream exposed through InputStreamAdapter.
        /// The adapter's local reference is the only temporary, and the finally block releases it
        /// without disposing the stream.
        /// </summary>
        [Register("digest", "(Ljava/security/MessageDigest;Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Digest(Java.Security.MessageDigest? messageDigest, global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("digest.(Ljava/security/MessageDigest;Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Takes a Java RandomAccessFile by handle. Its file pointer is state on that shared Java
        /// object, so any reading the Java method does moves the pointer for later users of the
        /// same object.
        /// </summary>
        [Register("digest", "(Ljava/security/MessageDigest;Ljava/io/RandomAccessFile;)[B", "")]
        public static unsafe byte[]? Digest(Java.Security.MessageDigest? messageDigest, Java.IO.RandomAccessFile? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("digest.(Ljava/security/MessageDigest;Ljava/io/RandomAccessFile;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Passes both the digest and the ByteBuffer by handle. With no temporary references, the
        /// finally block only keeps the two wrappers alive.
        /// </summary>
        [Register("digest", "(Ljava/security/MessageDigest;Ljava/nio/ByteBuffer;)[B", "")]
        public static unsafe byte[]? Digest(Java.Security.MessageDigest? messageDigest, Java.Nio.ByteBuffer? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("digest.(Ljava/security/MessageDigest;Ljava/nio/ByteBuffer;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Three-slot form: digest, path, options. As in the instance path overload, options is
        /// converted before the try and copied back and released only when it is not null.
        /// </summary>
        [Register("digest", "(Ljava/security/MessageDigest;Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)[B", "")]
        public static unsafe byte[]? Digest(Java.Security.MessageDigest? messageDigest, Java.Nio.FileNio.IPath? data, params Java.Nio.FileNio.IOpenOption[]? options)
        {
            IntPtr nativeOptions = JNIEnv.NewArray<Java.Nio.FileNio.IOpenOption>(options);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
                args[2] = new JniArgumentValue(nativeOptions);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("digest.(Ljava/security/MessageDigest;Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (options != null)
                {
                    JNIEnv.CopyArray<Java.Nio.FileNio.IOpenOption>(nativeOptions, options);
                    JNIEnv.DeleteLocalRef(nativeOptions);
                }
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(data);
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden DigestAsHex(byte[]).
        /// </summary>
        static Delegate GetDigestAsHex_arrayBHandler()
        {
            if (cb_digestAsHex_arrayB == null)
                cb_digestAsHex_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_DigestAsHex_arrayB));
            return cb_digestAsHex_arrayB;
        }

        /// <summary>
        /// Like n_Digest_arrayB, except the override returns a string, which NewString turns into a
        /// Java string local reference for Java to own.
        /// </summary>
        static IntPtr n_DigestAsHex_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr result = JNIEnv.NewString(self.DigestAsHex(data));
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return result;
        }

        /// <summary>
        /// Same marshalling as Digest(byte[]), but the Java method returns hex text, read back with
        /// GetString. Each digest byte becomes two hex characters, so a 32-byte SHA-256 digest
        /// comes back as 64 characters.
        /// </summary>
        [Register("digestAsHex", "([B)Ljava/lang/String;", "GetDigestAsHex_arrayBHandler")]
        public virtual unsafe string? DigestAsHex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digestAsHex.([B)Ljava/lang/String;", this, args);
                // GetString copies the returned Java string into a managed string.
                // TransferLocalRef lets it release the Java reference afterwards.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden DigestAsHex(Java.IO.File).
        /// </summary>
        static Delegate GetDigestAsHex_Ljava_io_File_Handler()
        {
            if (cb_digestAsHex_Ljava_io_File_ == null)
                cb_digestAsHex_Ljava_io_File_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_DigestAsHex_Ljava_io_File_));
            return cb_digestAsHex_Ljava_io_File_;
        }

        /// <summary>
        /// Wraps the Java File as a borrowed peer and returns the override's hex string as a new
        /// Java string.
        /// </summary>
        static IntPtr n_DigestAsHex_Ljava_io_File_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.IO.File data = Java.Lang.Object.GetObject<Java.IO.File>(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.DigestAsHex(data));
        }

        /// <summary>
        /// Hex counterpart of Digest(Java.IO.File). Only the File handle is sent, and only the
        /// returned string is converted.
        /// </summary>
        [Register("digestAsHex", "(Ljava/io/File;)Ljava/lang/String;", "GetDigestAsHex_Ljava_io_File_Handler")]
        public virtual unsafe string? DigestAsHex(Java.IO.File? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digestAsHex.(Ljava/io/File;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden DigestAsHex(Stream).
        /// </summary>
        static Delegate GetDigestAsHex_Ljava_io_InputStream_Handler()
        {
            if (cb_digestAsHex_Ljava_io_InputStream_ == null)
                cb_digestAsHex_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_DigestAsHex_Ljava_io_InputStream_));
            return cb_digestAsHex_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Presents the Java InputStream to the override as a .NET Stream without taking ownership,
        /// and returns its hex result as a Java string.
        /// </summary>
        static IntPtr n_DigestAsHex_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream data = InputStreamInvoker.FromJniHandle(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.DigestAsHex(data));
        }

        /// <summary>
        /// Hex counterpart of Digest(Stream). The managed stream is read through the adapter during
        /// the call.
        /// </summary>
        [Register("digestAsHex", "(Ljava/io/InputStream;)Ljava/lang/String;", "GetDigestAsHex_Ljava_io_InputStream_Handler")]
        public virtual unsafe string? DigestAsHex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digestAsHex.(Ljava/io/InputStream;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the adapter reference. The managed stream is left open for the caller.
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden DigestAsHex(string).
        /// </summary>
        static Delegate GetDigestAsHex_Ljava_lang_String_Handler()
        {
            if (cb_digestAsHex_Ljava_lang_String_ == null)
                cb_digestAsHex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_DigestAsHex_Ljava_lang_String_));
            return cb_digestAsHex_Ljava_lang_String_;
        }

        /// <summary>
        /// Both directions are copies: the Java argument becomes a managed string, and the managed
        /// result becomes a new Java string.
        /// </summary>
        static IntPtr n_DigestAsHex_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string data = JNIEnv.GetString(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.DigestAsHex(data));
        }

        /// <summary>
        /// Hex counterpart of Digest(string). The input is copied to a Java string and released
        /// afterwards, with no copy-back.
        /// </summary>
        [Register("digestAsHex", "(Ljava/lang/String;)Ljava/lang/String;", "GetDigestAsHex_Ljava_lang_String_Handler")]
        public virtual unsafe string? DigestAsHex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digestAsHex.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden DigestAsHex(ByteBuffer).
        /// </summary>
        static Delegate GetDigestAsHex_Ljava_nio_ByteBuffer_Handler()
        {
            if (cb_digestAsHex_Ljava_nio_ByteBuffer_ == null)
                cb_digestAsHex_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_DigestAsHex_Ljava_nio_ByteBuffer_));
            return cb_digestAsHex_Ljava_nio_ByteBuffer_;
        }

        /// <summary>
        /// The override receives a peer for Java's own ByteBuffer, not a copy of its contents.
        /// </summary>
        static IntPtr n_DigestAsHex_Ljava_nio_ByteBuffer_(IntPtr jnienv, IntPtr native__this, IntPtr native_data)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Nio.ByteBuffer data = Java.Lang.Object.GetObject<Java.Nio.ByteBuffer>(native_data, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.DigestAsHex(data));
        }

        /// <summary>
        /// Hex counterpart of Digest(ByteBuffer). The buffer is shared by handle, so changes Java
        /// makes to its position remain on the caller's object.
        /// </summary>
        [Register("digestAsHex", "(Ljava/nio/ByteBuffer;)Ljava/lang/String;", "GetDigestAsHex_Ljava_nio_ByteBuffer_Handler")]
        public virtual unsafe string? DigestAsHex(Java.Nio.ByteBuffer? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digestAsHex.(Ljava/nio/ByteBuffer;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback for an overridden DigestAsHex(IPath,
        /// IOpenOption[]).
        /// </summary>
        static Delegate GetDigestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_Handler()
        {
            if (cb_digestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_ == null)
                cb_digestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_DigestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_));
            return cb_digestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_;
        }

        /// <summary>
        /// Converts the path and options for the override, then copies the options back into the
        /// Java array when it is not null.
        /// </summary>
        static IntPtr n_DigestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_(IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_options)
        {
            DigestUtils self = Java.Lang.Object.GetObject<DigestUtils>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Nio.FileNio.IPath data = Java.Lang.Object.GetObject<Java.Nio.FileNio.IPath>(native_data, JniHandleOwnership.DoNotTransfer);
            Java.Nio.FileNio.IOpenOption[] options = (Java.Nio.FileNio.IOpenOption[])JNIEnv.GetArray(native_options, JniHandleOwnership.DoNotTransfer, typeof(Java.Nio.FileNio.IOpenOption));
            IntPtr result = JNIEnv.NewString(self.DigestAsHex(data, options));
            if (options != null)
                JNIEnv.CopyArray<Java.Nio.FileNio.IOpenOption>(options, native_options);
            return result;
        }

        /// <summary>
        /// Hex counterpart of Digest(IPath, IOpenOption[]). It has the same Java.Lang.Object cast
        /// requirement on the path, and the same rule that copy-back happens only for non-null
        /// options.
        /// </summary>
        [Register("digestAsHex", "(Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)Ljava/lang/String;", "GetDigestAsHex_Ljava_nio_file_Path_arrayLjava_nio_file_OpenOption_Handler")]
        public virtual unsafe string? DigestAsHex(Java.Nio.FileNio.IPath? data, params Java.Nio.FileNio.IOpenOption[]? options)
        {
            IntPtr nativeOptions = JNIEnv.NewArray<Java.Nio.FileNio.IOpenOption>(options);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
                args[1] = new JniArgumentValue(nativeOptions);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("digestAsHex.(Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (options != null)
                {
                    JNIEnv.CopyArray<Java.Nio.FileNio.IOpenOption>(nativeOptions, options);
                    JNIEnv.DeleteLocalRef(nativeOptions);
                }
                GC.KeepAlive(data);
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// Asks the Java side for a MessageDigest by algorithm name, such as "SHA-256". The name
        /// goes over as a temporary Java string, and the returned object is wrapped with ownership
        /// of its local reference. An unknown name is reported however the Java method reports it,
        /// passed through unchanged.
        /// </summary>
        [Register("getDigest", "(Ljava/lang/String;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? GetDigest(string? algorithm)
        {
            IntPtr nativeAlgorithm = JNIEnv.NewString(algorithm);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAlgorithm);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getDigest.(Ljava/lang/String;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAlgorithm);
            }
        }

        /// <summary>
        /// Same lookup with defaultMessageDigest passed by handle as a second argument. No
        /// temporary reference protects that wrapper, so KeepAlive holds it until the call returns.
        /// </summary>
        [Register("getDigest", "(Ljava/lang/String;Ljava/security/MessageDigest;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? GetDigest(string? algorithm, Java.Security.MessageDigest? defaultMessageDigest)
        {
            IntPtr nativeAlgorithm = JNIEnv.NewString(algorithm);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeAlgorithm);
                args[1] = new JniArgumentValue(defaultMessageDigest == null ? IntPtr.Zero : defaultMessageDigest.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getDigest.(Ljava/lang/String;Ljava/security/MessageDigest;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAlgorithm);
                GC.KeepAlive(defaultMessageDigest);
            }
        }

        /// <summary>
        /// Returns the Java boolean directly, since a primitive result needs no reference
        /// conversion. The only cleanup is the temporary algorithm-name string.
        /// </summary>
        [Register("isAvailable", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsAvailable(string? messageDigestAlgorithm)
        {
            IntPtr nativeAlgorithm = JNIEnv.NewString(messageDigestAlgorithm);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeAlgorithm);
                return _members.StaticMethods.InvokeBooleanMethod("isAvailable.(Ljava/lang/String;)Z", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAlgorithm);
            }
        }

        /// <summary>
        /// Static MD2 hash of a byte array through Java md2. The input is copied in, the 16-byte
        /// result is copied out as a new managed array, and the input array is then refreshed from
        /// the Java copy.
        /// </summary>
        [Register("md2", "([B)[B", "")]
        public static unsafe byte[]? Md2(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md2.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Java md2 reads the managed stream through an InputStreamAdapter. The stream is not
        /// rewound or disposed, so its read state after the call is whatever the Java reads left.
        /// </summary>
        [Register("md2", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Md2(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md2.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Sends a Java copy of the string to md2. Turning the characters into bytes happens in
        /// Java.
        /// </summary>
        [Register("md2", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Md2(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md2.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex form of Md2(byte[]): the 16-byte digest comes back as a 32-character string.
        /// </summary>
        [Register("md2Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Md2Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md2Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex form of Md2(Stream). The adapter reference is released in finally, and the stream
        /// stays with the caller.
        /// </summary>
        [Register("md2Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Md2Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md2Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex form of Md2(string). The 32-character result is copied out before the Java string is
        /// released.
        /// </summary>
        [Register("md2Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Md2Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md2Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// MD5 yields 16 bytes. This overload follows the same sequence as Md2(byte[]): copy in,
        /// call, copy the result out, copy the input back, release.
        /// </summary>
        [Register("md5", "([B)[B", "")]
        public static unsafe byte[]? Md5(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md5.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// MD5 of everything Java md5 reads from the managed stream through the adapter.
        /// </summary>
        [Register("md5", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Md5(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md5.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// MD5 of the string. The managed string is copied to Java, and the returned Java array is
        /// copied to a new managed array.
        /// </summary>
        [Register("md5", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Md5(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md5.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex MD5 of a byte array. 16 digest bytes give a 32-character string.
        /// </summary>
        [Register("md5Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Md5Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md5Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex MD5 of a stream read through the adapter. Only the adapter reference is released
        /// afterwards.
        /// </summary>
        [Register("md5Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Md5Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md5Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex MD5 of a string. Both the input and the returned Java strings are temporary local
        /// references.
        /// </summary>
        [Register("md5Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Md5Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("md5Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Obsolete wrapper for Java sha. Apart from the compiler warning, its marshalling matches
        /// Sha1(byte[]), including the copy-back into data.
        /// </summary>
        [Register("sha", "([B)[B", "")]
        [Obsolete("deprecated")]
        public static unsafe byte[]? Sha(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Obsolete stream form of Java sha, marshalled through InputStreamAdapter like the other
        /// stream overloads.
        /// </summary>
        [Register("sha", "(Ljava/io/InputStream;)[B", "")]
        [Obsolete("deprecated")]
        public static unsafe byte[]? Sha(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Obsolete string form of Java sha. The temporary Java string is released in finally.
        /// </summary>
        [Register("sha", "(Ljava/lang/String;)[B", "")]
        [Obsolete("deprecated")]
        public static unsafe byte[]? Sha(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA-1 of a byte array, returned as a new 20-byte managed array. data is refreshed from
        /// the Java copy afterwards.
        /// </summary>
        [Register("sha1", "([B)[B", "")]
        public static unsafe byte[]? Sha1(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha1.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-1 of what Java reads from the stream. The stream is consumed during the call, not
        /// copied first.
        /// </summary>
        [Register("sha1", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha1(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha1.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-1 of the string, with the character-to-byte conversion done on the Java side.
        /// </summary>
        [Register("sha1", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha1(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha1.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA-1 of a byte array. The 20-byte digest comes back as 40 characters.
        /// </summary>
        [Register("sha1Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha1Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha1Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-1 of a stream. Only the adapter reference is released here.
        /// </summary>
        [Register("sha1Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha1Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha1Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-1 of a string. The result is a 40-character managed copy of the Java string.
        /// </summary>
        [Register("sha1Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha1Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha1Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA-256 of a byte array, returned as a new 32-byte array. A null data skips both the
        /// copy-back and the release.
        /// </summary>
        [Register("sha256", "([B)[B", "")]
        public static unsafe byte[]? Sha256(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha256.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-256 of the stream, read through the adapter until the Java method stops reading.
        /// </summary>
        [Register("sha256", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha256(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha256.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-256 of the string, returned as 32 bytes copied out of the Java array.
        /// </summary>
        [Register("sha256", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha256(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha256.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA-256 of a byte array. 32 bytes become 64 characters.
        /// </summary>
        [Register("sha256Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha256Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha256Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-256 of a stream, giving 64 characters.
        /// </summary>
        [Register("sha256Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha256Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha256Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-256 of a string, giving 64 characters.
        /// </summary>
        [Register("sha256Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha256Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha256Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA-384 of a byte array, returned as a new 48-byte array.
        /// </summary>
        [Register("sha384", "([B)[B", "")]
        public static unsafe byte[]? Sha384(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha384.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-384 of the stream. The adapter reference is released in finally, whether the call
        /// succeeds or throws.
        /// </summary>
        [Register("sha384", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha384(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha384.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-384 of the string, returned as 48 bytes.
        /// </summary>
        [Register("sha384", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha384(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha384.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA-384 of a byte array. 48 bytes become 96 characters.
        /// </summary>
        [Register("sha384Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha384Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha384Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-384 of a stream, giving 96 characters.
        /// </summary>
        [Register("sha384Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha384Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha384Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-384 of a string, giving 96 characters.
        /// </summary>
        [Register("sha384Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha384Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha384Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA3-224 of a byte array, returned as a new 28-byte array. The platform must provide
        /// this algorithm, and IsAvailable can test its name first.
        /// </summary>
        [Register("sha3_224", "([B)[B", "")]
        public static unsafe byte[]? Sha3_224(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_224.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-224 of the stream read through the adapter, returned as 28 bytes.
        /// </summary>
        [Register("sha3_224", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha3_224(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_224.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-224 of the string, returned as 28 bytes.
        /// </summary>
        [Register("sha3_224", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha3_224(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_224.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA3-224 of a byte array. 28 bytes become 56 characters.
        /// </summary>
        [Register("sha3_224Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_224Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_224Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-224 of a stream, giving 56 characters.
        /// </summary>
        [Register("sha3_224Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_224Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_224Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-224 of a string, giving 56 characters.
        /// </summary>
        [Register("sha3_224Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_224Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_224Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA3-256 of a byte array, returned as 32 bytes, the same length as SHA-256 but a
        /// different algorithm.
        /// </summary>
        [Register("sha3_256", "([B)[B", "")]
        public static unsafe byte[]? Sha3_256(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_256.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-256 of the stream, returned as 32 bytes.
        /// </summary>
        [Register("sha3_256", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha3_256(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_256.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-256 of the string, returned as 32 bytes.
        /// </summary>
        [Register("sha3_256", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha3_256(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_256.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA3-256 of a byte array, giving 64 characters.
        /// </summary>
        [Register("sha3_256Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_256Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_256Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-256 of a stream, giving 64 characters.
        /// </summary>
        [Register("sha3_256Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_256Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_256Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-256 of a string, giving 64 characters.
        /// </summary>
        [Register("sha3_256Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_256Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_256Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA3-384 of a byte array, returned as a new 48-byte array, with data refreshed
        /// afterwards.
        /// </summary>
        [Register("sha3_384", "([B)[B", "")]
        public static unsafe byte[]? Sha3_384(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_384.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-384 of the stream, returned as 48 bytes.
        /// </summary>
        [Register("sha3_384", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha3_384(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_384.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-384 of the string, returned as 48 bytes.
        /// </summary>
        [Register("sha3_384", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha3_384(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_384.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA3-384 of a byte array. 48 bytes become 96 characters.
        /// </summary>
        [Register("sha3_384Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_384Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_384Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-384 of a stream, giving 96 characters.
        /// </summary>
        [Register("sha3_384Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_384Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_384Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-384 of a string, giving 96 characters.
        /// </summary>
        [Register("sha3_384Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_384Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_384Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA3-512 of a byte array, returned as a new 64-byte array.
        /// </summary>
        [Register("sha3_512", "([B)[B", "")]
        public static unsafe byte[]? Sha3_512(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_512.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-512 of the stream, returned as 64 bytes.
        /// </summary>
        [Register("sha3_512", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha3_512(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_512.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA3-512 of the string, returned as 64 bytes.
        /// </summary>
        [Register("sha3_512", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha3_512(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_512.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA3-512 of a byte array. 64 bytes become 128 characters.
        /// </summary>
        [Register("sha3_512Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_512Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_512Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-512 of a stream, giving 128 characters.
        /// </summary>
        [Register("sha3_512Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_512Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_512Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA3-512 of a string, giving 128 characters.
        /// </summary>
        [Register("sha3_512Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha3_512Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha3_512Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA-512 of a byte array, returned as a new 64-byte array, with the input copied back
        /// from its Java copy.
        /// </summary>
        [Register("sha512", "([B)[B", "")]
        public static unsafe byte[]? Sha512(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-512 of the stream, returned as 64 bytes.
        /// </summary>
        [Register("sha512", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha512(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-512 of the string, returned as 64 bytes.
        /// </summary>
        [Register("sha512", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha512(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA-512 of a byte array. 64 bytes become 128 characters.
        /// </summary>
        [Register("sha512Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha512Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-512 of a stream, giving 128 characters.
        /// </summary>
        [Register("sha512Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha512Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-512 of a string, giving 128 characters.
        /// </summary>
        [Register("sha512Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha512Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA-512/224 of a byte array, returned as 28 bytes. Its length matches SHA3-224, but the
        /// values differ because the algorithms differ.
        /// </summary>
        [Register("sha512_224", "([B)[B", "")]
        public static unsafe byte[]? Sha512_224(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_224.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-512/224 of the stream, returned as 28 bytes.
        /// </summary>
        [Register("sha512_224", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha512_224(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_224.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-512/224 of the string, returned as 28 bytes.
        /// </summary>
        [Register("sha512_224", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha512_224(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_224.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA-512/224 of a byte array. 28 bytes become 56 characters.
        /// </summary>
        [Register("sha512_224Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha512_224Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_224Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-512/224 of a stream, giving 56 characters.
        /// </summary>
        [Register("sha512_224Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha512_224Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_224Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-512/224 of a string, giving 56 characters.
        /// </summary>
        [Register("sha512_224Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha512_224Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_224Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// SHA-512/256 of a byte array, returned as a new 32-byte array.
        /// </summary>
        [Register("sha512_256", "([B)[B", "")]
        public static unsafe byte[]? Sha512_256(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_256.([B)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-512/256 of the stream, returned as 32 bytes.
        /// </summary>
        [Register("sha512_256", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[]? Sha512_256(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_256.(Ljava/io/InputStream;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// SHA-512/256 of the string, returned as 32 bytes.
        /// </summary>
        [Register("sha512_256", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[]? Sha512_256(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_256.(Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Hex SHA-512/256 of a byte array. 32 bytes become 64 characters.
        /// </summary>
        [Register("sha512_256Hex", "([B)Ljava/lang/String;", "")]
        public static unsafe string? Sha512_256Hex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_256Hex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-512/256 of a stream, giving 64 characters.
        /// </summary>
        [Register("sha512_256Hex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        public static unsafe string? Sha512_256Hex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_256Hex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Hex SHA-512/256 of a string, giving 64 characters.
        /// </summary>
        [Register("sha512_256Hex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? Sha512_256Hex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("sha512_256Hex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Obsolete hex wrapper for Java shaHex. It is marshalled like Sha1Hex(byte[]), including
        /// the copy-back.
        /// </summary>
        [Register("shaHex", "([B)Ljava/lang/String;", "")]
        [Obsolete("deprecated")]
        public static unsafe string? ShaHex(byte[]? data)
        {
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("shaHex.([B)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Obsolete stream form of Java shaHex. The adapter reference is released in finally.
        /// </summary>
        [Register("shaHex", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
        [Obsolete("deprecated")]
        public static unsafe string? ShaHex(global::System.IO.Stream? data)
        {
            IntPtr nativeData = InputStreamAdapter.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("shaHex.(Ljava/io/InputStream;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Obsolete string form of Java shaHex. Both Java strings are temporary.
        /// </summary>
        [Register("shaHex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        [Obsolete("deprecated")]
        public static unsafe string? ShaHex(string? data)
        {
            IntPtr nativeData = JNIEnv.NewString(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("shaHex.(Ljava/lang/String;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeData);
            }
        }

        /// <summary>
        /// Feeds valueToDigest into the caller's MessageDigest and returns a MessageDigest. Each
        /// UpdateDigest overload takes and returns that type, so calls can be chained before the
        /// Java digest() method is called on the result. The byte array is copied in and refreshed
        /// afterwards, like the byte[] hash overloads.
        /// </summary>
        [Register("updateDigest", "(Ljava/security/MessageDigest;[B)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? UpdateDigest(Java.Security.MessageDigest? messageDigest, byte[]? valueToDigest)
        {
            IntPtr nativeValue = JNIEnv.NewArray(valueToDigest);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(nativeValue);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("updateDigest.(Ljava/security/MessageDigest;[B)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (valueToDigest != null)
                {
                    JNIEnv.CopyArray(nativeValue, valueToDigest);
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(valueToDigest);
            }
        }

        /// <summary>
        /// Adds a file's contents to the digest. Both arguments go by handle, so only KeepAlive
        /// cleanup is needed.
        /// </summary>
        [Register("updateDigest", "(Ljava/security/MessageDigest;Ljava/io/File;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? UpdateDigest(Java.Security.MessageDigest? digest, Java.IO.File? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(digest == null ? IntPtr.Zero : digest.Handle);
                args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("updateDigest.(Ljava/security/MessageDigest;Ljava/io/File;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(digest);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Adds what Java reads from the managed stream, through the adapter, to the digest. The
        /// adapter reference is released, but the stream is not disposed.
        /// </summary>
        [Register("updateDigest", "(Ljava/security/MessageDigest;Ljava/io/InputStream;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? UpdateDigest(Java.Security.MessageDigest? digest, global::System.IO.Stream? inputStream)
        {
            IntPtr nativeStream = InputStreamAdapter.ToLocalJniHandle(inputStream);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(digest == null ? IntPtr.Zero : digest.Handle);
                args[1] = new JniArgumentValue(nativeStream);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("updateDigest.(Ljava/security/MessageDigest;Ljava/io/InputStream;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeStream);
                GC.KeepAlive(digest);
                GC.KeepAlive(inputStream);
            }
        }

        /// <summary>
        /// Adds data read from a Java RandomAccessFile, passed by handle. Any reading moves that
        /// shared object's file pointer.
        /// </summary>
        [Register("updateDigest", "(Ljava/security/MessageDigest;Ljava/io/RandomAccessFile;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? UpdateDigest(Java.Security.MessageDigest? digest, Java.IO.RandomAccessFile? data)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(digest == null ? IntPtr.Zero : digest.Handle);
                args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("updateDigest.(Ljava/security/MessageDigest;Ljava/io/RandomAccessFile;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(digest);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Adds the string's contents, converted to bytes on the Java side, to the digest. The
        /// temporary Java string is released afterwards, and there is nothing to copy back.
        /// </summary>
        [Register("updateDigest", "(Ljava/security/MessageDigest;Ljava/lang/String;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? UpdateDigest(Java.Security.MessageDigest? messageDigest, string? valueToDigest)
        {
            IntPtr nativeValue = JNIEnv.NewString(valueToDigest);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(nativeValue);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("updateDigest.(Ljava/security/MessageDigest;Ljava/lang/String;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
                GC.KeepAlive(messageDigest);
            }
        }

        /// <summary>
        /// Adds the ByteBuffer's contents to the digest. The buffer is shared by handle, so any
        /// position change Java makes is visible on the caller's wrapper.
        /// </summary>
        [Register("updateDigest", "(Ljava/security/MessageDigest;Ljava/nio/ByteBuffer;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? UpdateDigest(Java.Security.MessageDigest? messageDigest, Java.Nio.ByteBuffer? valueToDigest)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(messageDigest == null ? IntPtr.Zero : messageDigest.Handle);
                args[1] = new JniArgumentValue(valueToDigest == null ? IntPtr.Zero : valueToDigest.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("updateDigest.(Ljava/security/MessageDigest;Ljava/nio/ByteBuffer;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(messageDigest);
                GC.KeepAlive(valueToDigest);
            }
        }

        /// <summary>
        /// Adds a file named by a Path, opened with the forwarded options, to the digest. The path
        /// must derive from Java.Lang.Object for the cast. Options are copied back and released
        /// only when they are not null, and all three wrappers are kept alive until the call
        /// returns.
        /// </summary>
        [Register("updateDigest", "(Ljava/security/MessageDigest;Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)Ljava/security/MessageDigest;", "")]
        public static unsafe Java.Security.MessageDigest? UpdateDigest(Java.Security.MessageDigest? digest, Java.Nio.FileNio.IPath? path, params Java.Nio.FileNio.IOpenOption[]? options)
        {
            IntPtr nativeOptions = JNIEnv.NewArray<Java.Nio.FileNio.IOpenOption>(options);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(digest == null ? IntPtr.Zero : digest.Handle);
                args[1] = new JniArgumentValue(path == null ? IntPtr.Zero : ((Java.Lang.Object)path).Handle);
                args[2] = new JniArgumentValue(nativeOptions);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("updateDigest.(Ljava/security/MessageDigest;Ljava/nio/file/Path;[Ljava/nio/file/OpenOption;)Ljava/security/MessageDigest;", args);
                return Java.Lang.Object.GetObject<Java.Security.MessageDigest>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (options != null)
                {
                    JNIEnv.CopyArray<Java.Nio.FileNio.IOpenOption>(nativeOptions, options);
                    JNIEnv.DeleteLocalRef(nativeOptions);
                }
                GC.KeepAlive(digest);
                GC.KeepAlive(path);
                GC.KeepAlive(options);
            }
        }
    }
}
