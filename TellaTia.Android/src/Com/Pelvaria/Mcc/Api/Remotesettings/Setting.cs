/*
 * Wraps a serializable Java Setting object that holds a string value and can return it as a
 * boolean, int, long or string list. Managed reads call the Java getters virtually. In the other
 * direction, each getter is registered with a handler method that creates its delegate once and
 * caches it. That delegate wraps an n_ callback, which finds the managed wrapper for the incoming
 * Java reference and calls the managed member, so a managed override of a virtual member is what
 * Java reaches. Strings cross as JNI local references that are created before a call and deleted,
 * or handed over, right after it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Remotesettings;

[global::Android.Runtime.Register("com/pelvaria/mcc/api/remotesettings/Setting", DoNotGenerateAcw = true)]
public class Setting : global::Java.Lang.Object, global::Java.IO.ISerializable
{
	/// <summary>
	/// Each cb_ field caches one callback delegate; it stays null until its handler is first asked
	/// for it, and the same delegate is reused after that.
	/// </summary>
	static Delegate? cb_getBooleanValue;

	static Delegate? cb_getIntValue;

	static Delegate? cb_getKey;

	static Delegate? cb_getLongValue;

	static Delegate? cb_getValue;

	static Delegate? cb_setValue_Ljava_lang_String_;

	static Delegate? cb_getStringArrayListValue_Z;

	/// <summary>
	/// Raw JNI handle of the Java Setting class.
	/// </summary>
	internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Used when wrapping an existing Java reference; protected, so managed subclasses can chain to
	/// it.
	/// </summary>
	protected Setting(nint javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe Setting(string? p0, string? p1)
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Keeps an already attached Java object rather than creating another one.
		if (Handle != IntPtr.Zero)
		{
			return;
		}
		// Both strings become JNI local references here and are deleted in the finally block, so
		// none is left behind whether the constructor succeeds or throws.
		IntPtr intPtr = JNIEnv.NewString(p0);
		IntPtr intPtr2 = JNIEnv.NewString(p1);
		try
		{
			// Slots follow the signature "(Ljava/lang/String;Ljava/lang/String;)V": p0 first, then
			// p1.
			JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
			*intPtr3 = new JniArgumentValue(intPtr);
			intPtr3[1] = new JniArgumentValue(intPtr2);
			JniObjectReference jniObjectReference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", GetType(), (JniArgumentValue*)intPtr3);
			// The handle is bound before FinishCreateInstance runs the Java constructor, and the
			// wrapper takes ownership of the local reference.
			SetHandle(jniObjectReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, (JniArgumentValue*)intPtr3);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(intPtr);
			JNIEnv.DeleteLocalRef(intPtr2);
		}
	}

	/// <summary>
	/// The runtime finds this method by the third argument of getBooleanValue's Register attribute
	/// and uses the returned delegate as the native implementation; creating it lazily means a
	/// delegate is only built for callbacks that are actually registered.
	/// </summary>
	private static Delegate GetGetBooleanValueHandler()
	{
		if (cb_getBooleanValue == null)
		{
			cb_getBooleanValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetBooleanValue));
		}
		return cb_getBooleanValue;
	}

	/// <summary>
	/// Entry point when Java calls getBooleanValue on an object backed by a managed subclass.
	/// DoNotTransfer is used because the caller still owns native__this.
	/// </summary>
	private static bool n_GetBooleanValue(IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.BooleanValue;
	}
	public virtual unsafe bool BooleanValue
	{
		[global::Android.Runtime.Register("getBooleanValue", "()Z", "GetGetBooleanValueHandler")]
		get
		{
			// Key "getBooleanValue.()Z" means no arguments and a boolean return. The virtual call
			// lets a Java subclass's override run.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("getBooleanValue.()Z", this, null);
		}
	}

	private static Delegate GetGetIntValueHandler()
	{
		if (cb_getIntValue == null)
		{
			cb_getIntValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetIntValue));
		}
		return cb_getIntValue;
	}

	/// <summary>
	/// Same route as n_GetBooleanValue, returning IntValue to Java as a JNI int.
	/// </summary>
	private static int n_GetIntValue(IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IntValue;
	}
	public virtual unsafe int IntValue
	{
		[global::Android.Runtime.Register("getIntValue", "()I", "GetGetIntValueHandler")]
		get
		{
			// "()I" means no arguments and a 32-bit int return, hence InvokeVirtualInt32Method.
			return _members.InstanceMethods.InvokeVirtualInt32Method("getIntValue.()I", this, null);
		}
	}

	private static Delegate GetGetKeyHandler()
	{
		if (cb_getKey == null)
		{
			cb_getKey = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetKey));
		}
		return cb_getKey;
	}

	private static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewString creates a fresh local reference for the managed string, and that reference is
		// what the Java caller receives.
		return JNIEnv.NewString(__this.Key);
	}
	public virtual unsafe string Key
	{
		[global::Android.Runtime.Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
		get
		{
			// TransferLocalRef lets GetString read the returned string and then release the local
			// reference.
			return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	private static Delegate GetGetLongValueHandler()
	{
		if (cb_getLongValue == null)
		{
			cb_getLongValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetLongValue));
		}
		return cb_getLongValue;
	}

	private static long n_GetLongValue(IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.LongValue;
	}
	public virtual unsafe long LongValue
	{
		[global::Android.Runtime.Register("getLongValue", "()J", "GetGetLongValueHandler")]
		get
		{
			// "()J" is the JNI code for a 64-bit long, so InvokeVirtualInt64Method is used.
			return _members.InstanceMethods.InvokeVirtualInt64Method("getLongValue.()J", this, null);
		}
	}

	private static Delegate GetGetValueHandler()
	{
		if (cb_getValue == null)
		{
			cb_getValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetValue));
		}
		return cb_getValue;
	}

	private static IntPtr n_GetValue(IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString(__this.Value);
	}

	private static Delegate GetSetValue_Ljava_lang_String_Handler()
	{
		if (cb_setValue_Ljava_lang_String_ == null)
		{
			cb_setValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetValue_Ljava_lang_String_));
		}
		return cb_setValue_Ljava_lang_String_;
	}

	private static void n_SetValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer: the incoming string reference belongs to the Java caller, so it is only
		// read here.
		string text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Value = text;
	}
	/// <summary>
	/// Value has both accessors bound: the getter to getValue and the setter to setValue, each with
	/// its own callback handler.
	/// </summary>
	public virtual unsafe string Value
	{
		[global::Android.Runtime.Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
		get
		{
			return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register("setValue", "(Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Handler")]
		set
		{
			// The new value becomes a local reference for the call and is deleted in finally, even
			// if the call throws.
			IntPtr intPtr = JNIEnv.NewString(value);
			try
			{
				JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
				*intPtr2 = new JniArgumentValue(intPtr);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setValue.(Ljava/lang/String;)V", this, (JniArgumentValue*)intPtr2);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(intPtr);
			}
		}
	}

	private static Delegate GetGetStringArrayListValue_ZHandler()
	{
		if (cb_getStringArrayListValue_Z == null)
		{
			cb_getStringArrayListValue_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_GetStringArrayListValue_Z));
		}
		return cb_getStringArrayListValue_Z;
	}

	/// <summary>
	/// The bool p0 from Java is forwarded unchanged to the managed GetStringArrayListValue.
	/// </summary>
	private static IntPtr n_GetStringArrayListValue_Z(IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting __this = global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Api.Remotesettings.Setting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle turns the managed list into a Java list reference returned to the
		// caller.
		return JavaList<string>.ToLocalJniHandle(__this.GetStringArrayListValue(p0));
	}

	[global::Android.Runtime.Register("getStringArrayListValue", "(Z)Ljava/util/ArrayList;", "GetGetStringArrayListValue_ZHandler")]
	public virtual unsafe IList<string>? GetStringArrayListValue(bool p0)
	{
		// One slot carrying the boolean, as "(Z)Ljava/util/ArrayList;" requires.
		JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
		*ptr = new JniArgumentValue(p0);
		// FromJniHandle wraps the returned Java ArrayList as an IList<string> and takes over its
		// local reference.
		return JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getStringArrayListValue.(Z)Ljava/util/ArrayList;", this, ptr).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// The member cache for the Java Setting class; its path must match the Register attribute on
	/// the class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("com/pelvaria/mcc/api/remotesettings/Setting", typeof(Setting));
}
