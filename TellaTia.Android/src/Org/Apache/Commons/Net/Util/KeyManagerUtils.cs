/*
 * Lets C# code call the Java class org/apache/commons/net/util/KeyManagerUtils to build a
 * Javax.Net.Ssl.IKeyManager from a key store file or from a loaded KeyStore. The class is sealed
 * and has only an internal handle constructor, so managed code reaches it through its four static
 * CreateClientKeyManager overloads. Each overload turns its strings into Java local references and
 * passes the File or KeyStore peer by its handle. It then calls the matching static Java method
 * through the shared _members table and wraps the returned reference. The finally blocks free the
 * strings and keep the passed peer alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Util;

[global::Android.Runtime.Register("org/apache/commons/net/util/KeyManagerUtils", DoNotGenerateAcw=true)]
public sealed class KeyManagerUtils : global::Java.Lang.Object {

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Called by the runtime when a Java KeyManagerUtils reference has to be wrapped, since no
	/// public constructor exists.
	/// </summary>
	internal KeyManagerUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	/// <summary>
	/// Lookup keys such as "createClientKeyManager.(Ljava/io/File;Ljava/lang/String;)..." must
	/// match the Java name and JNI signature exactly, or the method cannot be found.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/net/util/KeyManagerUtils", typeof (KeyManagerUtils));

	[global::Android.Runtime.Register ("createClientKeyManager", "(Ljava/io/File;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", "")]
	public static unsafe global::Javax.Net.Ssl.IKeyManager? CreateClientKeyManager (global::Java.IO.File? storePath, string? storePass)
	{
		var native_storePass = JNIEnv.NewString (storePass);
		try {
			var __args = stackalloc JniArgumentValue [2];
			// A null File is sent as a zero handle, which JNI reads as a Java null; the cast to
			// Java.Lang.Object reads the peer's handle.
			__args [0] = new JniArgumentValue (storePath == null ? IntPtr.Zero : ((global::Java.Lang.Object) storePath).Handle); 
			__args [1] = new JniArgumentValue (native_storePass); 
			// The result is asked for as the interface type, so the wrapper exposes IKeyManager
			// over whatever Java class the method returned.
			return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IKeyManager> (_members.StaticMethods.InvokeObjectMethod ("createClientKeyManager.(Ljava/io/File;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_storePass);
			// Without KeepAlive, the storePath peer could be collected after its handle was read
			// but before the Java call ends, leaving Java a stale reference.
			GC.KeepAlive (storePath);
		}
	}

	[global::Android.Runtime.Register ("createClientKeyManager", "(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", "")]
	public static unsafe global::Javax.Net.Ssl.IKeyManager? CreateClientKeyManager (global::Java.IO.File? storePath, string? storePass, string? keyAlias)
	{
		var native_storePass = JNIEnv.NewString (storePass);
		// Each string gets its own local reference, and all are deleted in the finally block, so
		// an exception from the Java side does not leak them.
		var native_keyAlias = JNIEnv.NewString (keyAlias);
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (storePath == null ? IntPtr.Zero : ((global::Java.Lang.Object) storePath).Handle); 
			__args [1] = new JniArgumentValue (native_storePass); 
			__args [2] = new JniArgumentValue (native_keyAlias); 
			return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IKeyManager> (_members.StaticMethods.InvokeObjectMethod ("createClientKeyManager.(Ljava/io/File;Ljava/lang/String;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_storePass);
			JNIEnv.DeleteLocalRef (native_keyAlias);
			GC.KeepAlive (storePath);
		}
	}

	[global::Android.Runtime.Register ("createClientKeyManager", "(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", "")]
	public static unsafe global::Javax.Net.Ssl.IKeyManager? CreateClientKeyManager (string? storeType, global::Java.IO.File? storePath, string? storePass, string? keyAlias, string? keyPass)
	{
		// The four strings are converted before the try block, and __args follows the signature
		// order: type, file, store password, alias, key password.
		var native_storeType = JNIEnv.NewString (storeType);
		var native_storePass = JNIEnv.NewString (storePass);
		var native_keyAlias = JNIEnv.NewString (keyAlias);
		var native_keyPass = JNIEnv.NewString (keyPass);
		try {
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_storeType); 
			__args [1] = new JniArgumentValue (storePath == null ? IntPtr.Zero : ((global::Java.Lang.Object) storePath).Handle); 
			__args [2] = new JniArgumentValue (native_storePass); 
			__args [3] = new JniArgumentValue (native_keyAlias); 
			__args [4] = new JniArgumentValue (native_keyPass); 
			return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IKeyManager> (_members.StaticMethods.InvokeObjectMethod ("createClientKeyManager.(Ljava/lang/String;Ljava/io/File;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_storeType);
			JNIEnv.DeleteLocalRef (native_storePass);
			JNIEnv.DeleteLocalRef (native_keyAlias);
			JNIEnv.DeleteLocalRef (native_keyPass);
			GC.KeepAlive (storePath);
		}
	}

	[global::Android.Runtime.Register ("createClientKeyManager", "(Ljava/security/KeyStore;Ljava/lang/String;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", "")]
	public static unsafe global::Javax.Net.Ssl.IKeyManager? CreateClientKeyManager (global::Java.Security.KeyStore? ks, string? keyAlias, string? keyPass)
	{
		var native_keyAlias = JNIEnv.NewString (keyAlias);
		var native_keyPass = JNIEnv.NewString (keyPass);
		try {
			var __args = stackalloc JniArgumentValue [3];
			// The KeyStore is passed by its peer handle, so it must be a live Java object; a null
			// ks becomes a Java null.
			__args [0] = new JniArgumentValue (ks == null ? IntPtr.Zero : ((global::Java.Lang.Object) ks).Handle); 
			__args [1] = new JniArgumentValue (native_keyAlias); 
			__args [2] = new JniArgumentValue (native_keyPass); 
			return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IKeyManager> (_members.StaticMethods.InvokeObjectMethod ("createClientKeyManager.(Ljava/security/KeyStore;Ljava/lang/String;Ljava/lang/String;)Ljavax/net/ssl/KeyManager;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_keyAlias);
			JNIEnv.DeleteLocalRef (native_keyPass);
			// ks is kept reachable for the same reason as storePath in the file overloads.
			GC.KeepAlive (ks);
		}
	}
}
