/*
 * Wraps a Java utility class so managed code can call its static helpers for permissions, airplane
 * mode, telephony state strings, time formatting, logging and reflective method calls. Every
 * method follows the same path: it turns managed arguments into JNI values, calls the Java method
 * through the shared `_members` table by name and JNI signature, turns the result back, and frees
 * any local references it made. The millisecond constants are plain managed values. The class can
 * also be instantiated, either by wrapping an existing Java handle or by creating a new Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib;

// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']"
[global::Android.Runtime.Register("com/pelvaria/datacollectorlib/PelvariaTools", DoNotGenerateAcw=true)]
public partial class PelvariaTools : global::Java.Lang.Object
{
	/// <summary>
	/// This is the JNI class handle for the Java PelvariaTools class, shared by every instance.
	/// </summary>
	internal new static nint class_ref {
		get {
			// Reads the Java class handle from `_members`, so it only works once the static
			// `_members` field is initialized, which type initialization ensures before any member
			// runs.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification="https://github.com/xamarin/xamarin-android/issues/6418")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base `Java.Lang.Object` the same peer-member table used by the static calls
		// below, so instance dispatch and static dispatch resolve against one Java class.
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification="https://github.com/xamarin/xamarin-android/issues/6418")]
	protected override nint ThresholdClass {
		// Gives the runtime the Java class this wrapper binds, which it can compare against an
		// instance's real class when deciding how to dispatch calls.
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification="https://github.com/xamarin/xamarin-android/issues/6418")]
	protected override global::System.Type ThresholdType {
		// Gives the runtime the managed type paired with the Java class in `_members`, the managed
		// side of the same comparison.
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; `transfer` tells the base class whether it takes
	/// over the reference or leaves it to the caller.
	/// </summary>
	protected PelvariaTools (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/constructor[@name='PelvariaTools' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe PelvariaTools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the Java side created this object first and is now
		// activating the managed peer, so making a second Java object here would orphan the first.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The JNI signature of the no-argument Java constructor, used both to allocate and to run
		// it.
		const string __id = "()V";
		// Allocates the Java object for the runtime type of `this`, which may be a managed
		// subclass, without running its constructor yet.
		var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// Takes ownership of the new local reference so this wrapper holds the Java object before
		// the constructor runs.
		SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the object bound above; it must come after `SetHandle`,
		// because the call is made on this wrapper's handle.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/field[@name='DAY']"
	[Register ("DAY")]
	public const long Day = (long) 86400000L;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='callBooleanMethodThroughReflection' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
	[Register ("callBooleanMethodThroughReflection", "(Ljava/lang/Object;Ljava/lang/String;)Z", "")]
	public static unsafe bool CallBooleanMethodThroughReflection (global::Java.Lang.Object? obj, string? methodName)
	{
		// Creates a Java string as a local reference that must be released after the call, which
		// the `finally` block does.
		var native_methodName = JNIEnv.NewString (methodName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null `obj` is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (native_methodName);
			// The lookup key joins the Java method name and its JNI signature; the trailing `Z`
			// marks a boolean return.
			return _members.StaticMethods.InvokeBooleanMethod ("callBooleanMethodThroughReflection.(Ljava/lang/Object;Ljava/lang/String;)Z", __args);
		} finally {
			// Freeing the local reference in `finally` releases it even when the Java method
			// throws, so repeated calls do not fill the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_methodName);
			// Keeps the managed wrapper reachable until the native call ends, so its Java handle
			// cannot be released while Java is still using it.
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='callMethodThroughReflection' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("callMethodThroughReflection", "(Ljava/lang/Object;Ljava/lang/String;II)I", "")]
	public static unsafe int CallMethodThroughReflection (global::Java.Lang.Object? obj, string? methodName, int minValue, int maxValue)
	{
		var native_methodName = JNIEnv.NewString (methodName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (native_methodName);
			// `minValue` and `maxValue` pass as Java ints unchanged; how they bound the result is
			// decided on the Java side.
			__args [2] = new JniArgumentValue (minValue);
			__args [3] = new JniArgumentValue (maxValue);
			// The `II)I` part of the signature means two int arguments and an int return.
			return _members.StaticMethods.InvokeInt32Method ("callMethodThroughReflection.(Ljava/lang/Object;Ljava/lang/String;II)I", __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_methodName);
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='callMethodsThroughReflection' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("callMethodsThroughReflection", "(Ljava/lang/Object;[Ljava/lang/String;II)I", "")]
	public static unsafe int CallMethodsThroughReflection (global::Java.Lang.Object? obj, string[]? methodNames, int minValue, int maxValue)
	{
		// Copies the managed string array into a new Java `String[]` local reference.
		var native_methodNames = global::Android.Runtime.JNIEnv.NewArray (methodNames);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (native_methodNames);
			__args [2] = new JniArgumentValue (minValue);
			__args [3] = new JniArgumentValue (maxValue);
			return _members.StaticMethods.InvokeInt32Method ("callMethodsThroughReflection.(Ljava/lang/Object;[Ljava/lang/String;II)I", __args);
		} finally {
			// The guard applies only when the caller passed an array; for a null `methodNames`
			// this code copies nothing back and deletes no reference.
			if (methodNames != null) {
				// Copies the Java array's elements back into `methodNames`, so any element the
				// Java method replaced is visible to the caller afterwards.
				global::Android.Runtime.JNIEnv.CopyArray(native_methodNames, methodNames);
				JNIEnv.DeleteLocalRef (native_methodNames);
			}
			global::System.GC.KeepAlive (obj);
			// Keeps the managed array alive as well, because the copy-back above still reads it
			// after the call.
			global::System.GC.KeepAlive (methodNames);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='checkSelfPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[Register ("checkSelfPermission", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
	public static unsafe int CheckSelfPermission (global::Android.Content.Context? c, string? permission)
	{
		var native_permission = JNIEnv.NewString (permission);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			__args [1] = new JniArgumentValue (native_permission);
			// Returns the Java method's int result as is; the meaning of its values is defined on
			// the Java side.
			return _members.StaticMethods.InvokeInt32Method ("checkSelfPermission.(Landroid/content/Context;Ljava/lang/String;)I", __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_permission);
			global::System.GC.KeepAlive (c);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/field[@name='HOUR']"
	[Register ("HOUR")]
	public const long Hour = (long) 3600000L;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='currentTimeMillis' and count(parameter)=0]"
	[Register ("currentTimeMillis", "()J", "")]
	public static unsafe long CurrentTimeMillis ()
	{
		// Takes no arguments, so a null argument pointer is passed instead of a stack buffer.
		return _members.StaticMethods.InvokeInt64Method ("currentTimeMillis.()J", null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='getCallStateString' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getCallStateString", "(I)Ljava/lang/String;", "")]
	public static unsafe string? GetCallStateString (int callState)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The int code is passed straight through; the Java method maps it to text.
		__args [0] = new JniArgumentValue (callState);
		// `TransferLocalRef` lets `GetString` take over the returned local reference and release
		// it after building the managed string; a null Java result gives null.
		return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCallStateString.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='getNetworkClass' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getNetworkClass", "(I)Ljava/lang/String;", "")]
	public static unsafe string? GetNetworkClass (int networkType)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (networkType);
		// Uses the same conversion and ownership hand-off as `GetCallStateString`, with the
		// network-type code as the only argument.
		return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getNetworkClass.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='getServiceStateString' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getServiceStateString", "(I)Ljava/lang/String;", "")]
	public static unsafe string? GetServiceStateString (int serviceState)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (serviceState);
		// Uses the same pattern again for the service-state code.
		return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getServiceStateString.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='inAirplaneMode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("inAirplaneMode", "(Landroid/content/Context;)Z", "")]
	public static unsafe bool InAirplaneMode (global::Android.Content.Context? context)
	{
		// No JNI string is created here, so the `finally` block only has to keep `context` alive.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("inAirplaneMode.(Landroid/content/Context;)Z", __args);
		} finally {
			global::System.GC.KeepAlive (context);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='isPermissionGranted' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[Register ("isPermissionGranted", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
	public static unsafe bool IsPermissionGranted (global::Android.Content.Context? context, string? permission)
	{
		var native_permission = JNIEnv.NewString (permission);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_permission);
			// Unlike `CheckSelfPermission`, which returns the raw int, this returns the Java
			// method's boolean.
			return _members.StaticMethods.InvokeBooleanMethod ("isPermissionGranted.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_permission);
			global::System.GC.KeepAlive (context);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='isWifiCallingActive' and count(parameter)=1 and parameter[1][@type='com.pelvaria.datacollectorlib.telephony.PelvariaTelephonyManager']]"
	[Register ("isWifiCallingActive", "(Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)Z", "")]
	public static unsafe bool IsWifiCallingActive (global::Com.Pelvaria.Datacollectorlib.Telephony.PelvariaTelephonyManager? tm)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((tm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tm).Handle);
			// The argument type is the library's own telephony manager wrapper, and its handle is
			// passed just as a `Context` handle is elsewhere.
			return _members.StaticMethods.InvokeBooleanMethod ("isWifiCallingActive.(Lcom/pelvaria/datacollectorlib/telephony/PelvariaTelephonyManager;)Z", __args);
		} finally {
			global::System.GC.KeepAlive (tm);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='logError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("logError", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public static unsafe void LogError (string? tag, string? message)
	{
		// Both strings become separate local references, and both are deleted in `finally`.
		var native_tag = JNIEnv.NewString (tag);
		var native_message = JNIEnv.NewString (message);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_tag);
			__args [1] = new JniArgumentValue (native_message);
			// Has a void return, so Java exceptions are the only outcome the caller can observe.
			_members.StaticMethods.InvokeVoidMethod ("logError.(Ljava/lang/String;Ljava/lang/String;)V", __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='removeDoubleQuotes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("removeDoubleQuotes", "(Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? RemoveDoubleQuotes (string? @string)
	{
		var native_string = JNIEnv.NewString (@string);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_string);
			// The input local reference stays valid during the call and is deleted only in
			// `finally`, after the result has been read.
			var __result = _members.StaticMethods.InvokeObjectMethod ("removeDoubleQuotes.(Ljava/lang/String;)Ljava/lang/String;", __args);
			// The result keeps its own local reference, which `GetString` takes over and releases.
			return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/field[@name='SECOND']"
	[Register ("SECOND")]
	public const long Second = (long) 1000L;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/field[@name='MINUTE']"
	[Register ("MINUTE")]
	public const long Minute = (long) 60000L;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib']/class[@name='PelvariaTools']/method[@name='utcToTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("utcToTimestamp", "(J)Ljava/lang/String;", "")]
	public static unsafe string? UtcToTimestamp (long time)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// Passes the `long` as a Java long (`J` in the signature); the string's format is chosen
		// by the Java method.
		__args [0] = new JniArgumentValue (time);
		return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("utcToTimestamp.(J)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Binds the JNI class name to this managed type; every static call, the constructor and the
	/// handle properties above resolve methods through this one table by name and signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/datacollectorlib/PelvariaTools", typeof (PelvariaTools));
}
