/*
 * Lets C# code call the Java class org/apache/commons/net/util/Charsets through JNI. A shared
 * static _members table holds the Java class reference and finds each call by its "name.signature"
 * key. Both ToCharset overloads turn their C# strings into Java local string references and call
 * the static Java method. They wrap the returned Charset reference as a managed object, then free
 * the string references whether or not the call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Util;

[global::Android.Runtime.Register("org/apache/commons/net/util/Charsets", DoNotGenerateAcw=true)]
public class Charsets : global::Java.Lang.Object {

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
	/// Used when a Java reference already exists; transfer tells the base whether to take over,
	/// copy or leave that reference.
	/// </summary>
	protected Charsets (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/net/util/Charsets", typeof (Charsets));

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe Charsets ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means this peer is already bound to a Java object, so no second
		// Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() rather than typeof(Charsets) lets a managed subclass get an instance
		// of its own Java class.
		JniObjectReference native_reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);

		// The handle must be set before FinishCreateInstance, which runs the Java no-argument
		// constructor on this object's reference.
		SetHandle (native_reference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[global::Android.Runtime.Register ("toCharset", "(Ljava/lang/String;)Ljava/nio/charset/Charset;", "")]
	public static unsafe global::Java.Nio.Charset.Charset? ToCharset (string? charsetName)
	{
		// The Java string is a local reference, and the finally block deletes it even when the
		// Java call throws, so repeated calls do not fill the local reference table.
		var native_charsetName = JNIEnv.NewString (charsetName);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_charsetName); 
			// TransferLocalRef hands the returned local reference to the wrapper, which frees it;
			// a Java null result becomes a C# null.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (_members.StaticMethods.InvokeObjectMethod ("toCharset.(Ljava/lang/String;)Ljava/nio/charset/Charset;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_charsetName);
		}
	}

	[global::Android.Runtime.Register ("toCharset", "(Ljava/lang/String;Ljava/lang/String;)Ljava/nio/charset/Charset;", "")]
	public static unsafe global::Java.Nio.Charset.Charset? ToCharset (string? charsetName, string? defaultCharsetName)
	{
		var native_charsetName = JNIEnv.NewString (charsetName);
		var native_defaultCharsetName = JNIEnv.NewString (defaultCharsetName);
		try {
			var __args = stackalloc JniArgumentValue [2];
			// The arguments follow the order of the JNI signature, so swapping __args[0] and [1]
			// would swap the name and the default sent to Java.
			__args [0] = new JniArgumentValue (native_charsetName); 
			__args [1] = new JniArgumentValue (native_defaultCharsetName); 
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (_members.StaticMethods.InvokeObjectMethod ("toCharset.(Ljava/lang/String;Ljava/lang/String;)Ljava/nio/charset/Charset;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_charsetName);
			JNIEnv.DeleteLocalRef (native_defaultCharsetName);
		}
	}
}
