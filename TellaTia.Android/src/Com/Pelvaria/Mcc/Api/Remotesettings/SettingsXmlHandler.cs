/*
 * Wraps a Java SAX DefaultHandler subclass that exposes a Hashtable of settings and a helper that
 * returns a named attribute's value from a SAX Attributes set. Managed calls reach the Java
 * methods through virtual JNI invocations keyed by "name.signature". Java callers are routed back
 * to managed overrides through lazily cached delegates around n_ callbacks, each of which looks up
 * the managed wrapper without taking ownership of the Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Org.Xml.Sax;

namespace Com.Pelvaria.Mcc.Api.Remotesettings;

[global::Android.Runtime.Register("com/pelvaria/mcc/api/remotesettings/SettingsXmlHandler", DoNotGenerateAcw = true)]
public class SettingsXmlHandler : global::Org.Xml.Sax.Helpers.DefaultHandler
{
	/// <summary>
	/// Cached callback delegates, each created on first request and reused afterwards.
	/// </summary>
	static global::System.Delegate? cb_getSettings;

	static global::System.Delegate? cb_getAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_;

	internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Used when wrapping an existing Java reference; protected for managed subclasses.
	/// </summary>
	protected SettingsXmlHandler(nint javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register(".ctor", "()V", "")]
	public unsafe SettingsXmlHandler()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
		{
			return;
		}
		// "()V" is the no-argument constructor, so a null argument pointer is passed to both
		// creation steps.
		JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), (JniArgumentValue*)null);
		SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance("()V", this, (JniArgumentValue*)null);
	}

	private static Delegate GetGetSettingsHandler()
	{
		if (cb_getSettings == null)
		{
			// _JniMarshal_PP_L matches a callback taking the environment and this pointer and
			// returning an object reference.
			cb_getSettings = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSettings));
		}
		return cb_getSettings;
	}

	private static IntPtr n_GetSettings(IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.SettingsXmlHandler __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.SettingsXmlHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle gives the Java caller a local reference to the Hashtable's Java object.
		return JNIEnv.ToLocalJniHandle(__this.Settings);
	}
	public virtual unsafe global::Java.Util.Hashtable? Settings
	{
		[global::Android.Runtime.Register("getSettings", "()Ljava/util/Hashtable;", "GetGetSettingsHandler")]
		get
		{
			// Wraps the returned Hashtable and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSettings.()Ljava/util/Hashtable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	private static Delegate GetGetAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_Handler()
	{
		if (cb_getAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_ == null)
		{
			cb_getAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_));
		}
		return cb_getAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_;
	}

	private static IntPtr n_GetAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.SettingsXmlHandler __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.SettingsXmlHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Attributes reference stays owned by the Java caller, so it is wrapped with
		// DoNotTransfer.
		global::Org.Xml.Sax.IAttributes p2 = global::Java.Lang.Object.GetObject<global::Org.Xml.Sax.IAttributes>(native_p0, JniHandleOwnership.DoNotTransfer);
		string p3 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
		// The managed result goes back to Java as a new local string reference.
		return JNIEnv.NewString(__this.GetAttributeValue(p2, p3));
	}

	[global::Android.Runtime.Register("getAttributeValue", "(Lorg/xml/sax/Attributes;Ljava/lang/String;)Ljava/lang/String;", "GetGetAttributeValue_Lorg_xml_sax_Attributes_Ljava_lang_String_Handler")]
	public virtual unsafe string? GetAttributeValue(global::Org.Xml.Sax.IAttributes? p0, string? p1)
	{
		// Only the name string needs a new local reference; p0 is passed by its existing handle,
		// and a null p0 is sent as a null reference.
		IntPtr intPtr = JNIEnv.NewString(p1);
		try
		{
			JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[2];
			*intPtr2 = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			intPtr2[1] = new JniArgumentValue(intPtr);
			JniObjectReference jniObjectReference = _members.InstanceMethods.InvokeVirtualObjectMethod("getAttributeValue.(Lorg/xml/sax/Attributes;Ljava/lang/String;)Ljava/lang/String;", this, (JniArgumentValue*)intPtr2);
			// TransferLocalRef reads the returned string and releases its reference.
			return JNIEnv.GetString(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			// Deletes the name's local reference; KeepAlive keeps p0, whose raw handle was passed,
			// alive until the Java call has returned.
			JNIEnv.DeleteLocalRef(intPtr);
			GC.KeepAlive(p0);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/remotesettings/SettingsXmlHandler", typeof(SettingsXmlHandler));
}
