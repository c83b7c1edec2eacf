/*
 * Wraps a Java parser whose parse method takes a string and returns a Hashtable. Managed callers
 * go through a virtual JNI call, so a Java override runs. Java callers of a managed subclass are
 * routed through a lazily cached delegate to the managed Parse.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Com.Pelvaria.Mcc.Api.Remotesettings;

[global::Android.Runtime.Register("com/pelvaria/mcc/api/remotesettings/SettingsXmlParser", DoNotGenerateAcw = true)]
public class SettingsXmlParser : global::Java.Lang.Object
{
	/// <summary>
	/// Created on first request by its handler and reused after that.
	/// </summary>
	static global::System.Delegate? cb_parse_Ljava_lang_String_;

	internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Used when wrapping an existing Java reference; protected for managed subclasses.
	/// </summary>
	protected SettingsXmlParser(nint javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register(".ctor", "()V", "")]
	public unsafe SettingsXmlParser()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
		{
			return;
		}
		// The no-argument "()V" constructor needs no argument array, so null is passed.
		JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), (JniArgumentValue*)null);
		SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance("()V", this, (JniArgumentValue*)null);
	}

	private static Delegate GetParse_Ljava_lang_String_Handler()
	{
		if (cb_parse_Ljava_lang_String_ == null)
		{
			cb_parse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Parse_Ljava_lang_String_));
		}
		return cb_parse_Ljava_lang_String_;
	}

	/// <summary>
	/// Reads the Java string argument without taking ownership, calls the managed Parse, and
	/// returns its Hashtable to Java as a local reference.
	/// </summary>
	private static IntPtr n_Parse_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.SettingsXmlParser __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.SettingsXmlParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.Parse(p));
	}

	[global::Android.Runtime.Register("parse", "(Ljava/lang/String;)Ljava/util/Hashtable;", "GetParse_Ljava_lang_String_Handler")]
	public virtual unsafe Hashtable? Parse(string? p0)
	{
		// The input becomes a local reference that the finally block deletes, even when the Java
		// call throws.
		IntPtr intPtr = JNIEnv.NewString(p0);
		try
		{
			JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
			*intPtr2 = new JniArgumentValue(intPtr);
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("parse.(Ljava/lang/String;)Ljava/util/Hashtable;", this, (JniArgumentValue*)intPtr2);
			// The wrapper takes ownership of the returned Hashtable's local reference.
			return global::Java.Lang.Object.GetObject<Hashtable>(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(intPtr);
		}
	}

	/// <summary>
	/// The member cache for the Java parser class; its path must match the Register attribute on
	/// the class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/remotesettings/SettingsXmlParser", typeof(SettingsXmlParser));
}
