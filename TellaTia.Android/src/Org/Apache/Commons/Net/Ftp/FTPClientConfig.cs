/*
 * Exposes the Java class org.apache.commons.net.ftp.FTPClientConfig to C# as a managed peer, so
 * that C# code can build and read the Java object through JNI. Each property accessor, constructor
 * and static method forwards its call through the shared static _members table, looking up the
 * Java member by a string of method name plus JNI signature. Calls can also go the other way: each
 * cb_ field, its Get...Handler and its n_ method together let Java invoke the C# virtual property
 * on a managed subclass. String arguments become JNI local references just before a call and are
 * deleted in finally blocks afterwards. Returned references are passed on with TransferLocalRef,
 * so the conversion that reads them also releases them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp {
	/// <summary>
	/// Binds this C# type to the Java class name. DoNotGenerateAcw tells the build not to emit a
	/// Java wrapper class for this type, because the Java class it maps to already exists.
	/// </summary>
	[Register ("org/apache/commons/net/ftp/FTPClientConfig", DoNotGenerateAcw=true)]
	public class FTPClientConfig : Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle taken from the shared member table. It is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table for this class, so inherited calls
		/// resolve against FTPClientConfig's Java members and not those of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares an instance against, to tell whether it is
		/// exactly this type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same member table. A subclass
		/// instance will differ from this type, which is how the runtime recognises it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer states whether
		/// this wrapper takes over the given reference or only borrows it; GetObject calls in this
		/// class pass DoNotTransfer for references they must not free.
		/// </summary>
		protected FTPClientConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate, null until GetGetDefaultDateFormatStrHandler first runs; later
		/// requests return the same delegate.
		/// </summary>
		static Delegate? cb_getDefaultDateFormatStr;
		/// <summary>
		/// Named as the handler in the Register attribute on the getter. The runtime calls it when
		/// it registers native methods for a Java subclass that overrides getDefaultDateFormatStr.
		/// </summary>
		static Delegate GetGetDefaultDateFormatStrHandler ()
		{
			if (cb_getDefaultDateFormatStr == null)
				cb_getDefaultDateFormatStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultDateFormatStr);
			return cb_getDefaultDateFormatStr;
		}

		/// <summary>
		/// Entry point when Java calls getDefaultDateFormatStr on a managed subclass. It finds the
		/// C# wrapper for native__this with DoNotTransfer, because JNI still owns that reference,
		/// and reads the virtual property so that any override runs. The result is returned as a
		/// new Java string local reference.
		/// </summary>
		static IntPtr n_GetDefaultDateFormatStr (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultDateFormatStr);
		}

		/// <summary>
		/// Cached setter callback, created on first request and reused after that, like the
		/// getter's cb_ field.
		/// </summary>
		static Delegate? cb_setDefaultDateFormatStr_Ljava_lang_String_;
		static Delegate GetSetDefaultDateFormatStr_Ljava_lang_String_Handler ()
		{
			if (cb_setDefaultDateFormatStr_Ljava_lang_String_ == null)
				cb_setDefaultDateFormatStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefaultDateFormatStr_Ljava_lang_String_);
			return cb_setDefaultDateFormatStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setDefaultDateFormatStr. The Java string is copied into a managed
		/// string without freeing the incoming reference, and the virtual setter then receives that
		/// copy.
		/// </summary>
		static void n_SetDefaultDateFormatStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultDateFormatStr)
		{
			Org.Apache.Commons.Net.Ftp.FTPClientConfig __this = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? defaultDateFormatStr = JNIEnv.GetString (native_defaultDateFormatStr, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a Java null still arrives here as a C#
			// null.
			__this.DefaultDateFormatStr = defaultDateFormatStr!;
		}

		/// <summary>
		/// The getter calls the Java method virtually. GetString copies the text and, because of
		/// TransferLocalRef, deletes the returned local reference, so nothing is left to free here.
		/// A null Java result comes back as null despite the non-nullable type.
		/// </summary>
		public virtual unsafe string DefaultDateFormatStr {
			[Register ("getDefaultDateFormatStr", "()Ljava/lang/String;", "GetGetDefaultDateFormatStrHandler")]
			get {
				// The lookup key is the Java name followed by the JNI descriptor: no arguments,
				// returns java.lang.String.
				const string __id = "getDefaultDateFormatStr.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setDefaultDateFormatStr", "(Ljava/lang/String;)V", "GetSetDefaultDateFormatStr_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDefaultDateFormatStr.(Ljava/lang/String;)V";
				// NewString creates a JNI local reference that this method owns. The finally block
				// below deletes it even if the Java call throws; without that, repeated sets would
				// fill the limited local reference table.
				IntPtr native_defaultDateFormatStr = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack avoids a heap allocation. This is why
					// the property is marked unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_defaultDateFormatStr);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs after the call has returned, so the Java side no longer needs this
					// reference by the time it is freed.
					JNIEnv.DeleteLocalRef (native_defaultDateFormatStr);
				}
			}
		}

		/// <summary>
		/// Cached callback for the boolean getter, created lazily in the same way as the string
		/// ones.
		/// </summary>
		static Delegate? cb_isLenientFutureDates;
		static Delegate GetIsLenientFutureDatesHandler ()
		{
			if (cb_isLenientFutureDates == null)
				cb_isLenientFutureDates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLenientFutureDates);
			return cb_isLenientFutureDates;
		}

		/// <summary>
		/// A boolean crosses JNI as a plain value, so no reference is created or freed on this
		/// path.
		/// </summary>
		static bool n_IsLenientFutureDates (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LenientFutureDates;
		}

		static Delegate? cb_setLenientFutureDates_Z;
		static Delegate GetSetLenientFutureDates_ZHandler ()
		{
			if (cb_setLenientFutureDates_Z == null)
				cb_setLenientFutureDates_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLenientFutureDates_Z);
			return cb_setLenientFutureDates_Z;
		}

		/// <summary>
		/// Receives the Java boolean by value and assigns it through the virtual setter, so a C#
		/// override sees the new value.
		/// </summary>
		static void n_SetLenientFutureDates_Z (IntPtr jnienv, IntPtr native__this, bool lenientFutureDates)
		{
			Org.Apache.Commons.Net.Ftp.FTPClientConfig __this = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LenientFutureDates = lenientFutureDates;
		}

		public virtual unsafe bool LenientFutureDates {
			[Register ("isLenientFutureDates", "()Z", "GetIsLenientFutureDatesHandler")]
			get {
				const string __id = "isLenientFutureDates.()Z";
				// No argument array is needed, so null is passed. A primitive return leaves
				// nothing to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setLenientFutureDates", "(Z)V", "GetSetLenientFutureDates_ZHandler")]
			set {
				const string __id = "setLenientFutureDates.(Z)V";
				// Boolean arguments hold no reference, which is why this setter has no
				// try/finally, unlike the string setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getRecentDateFormatStr. It follows the same lazy create-then-reuse
		/// rule as the other cb_ fields.
		/// </summary>
		static Delegate? cb_getRecentDateFormatStr;
		static Delegate GetGetRecentDateFormatStrHandler ()
		{
			if (cb_getRecentDateFormatStr == null)
				cb_getRecentDateFormatStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecentDateFormatStr);
			return cb_getRecentDateFormatStr;
		}

		/// <summary>
		/// Java-to-C# path for getRecentDateFormatStr; the string it returns is a fresh local
		/// reference made by NewString.
		/// </summary>
		static IntPtr n_GetRecentDateFormatStr (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RecentDateFormatStr);
		}

		static Delegate? cb_setRecentDateFormatStr_Ljava_lang_String_;
		static Delegate GetSetRecentDateFormatStr_Ljava_lang_String_Handler ()
		{
			if (cb_setRecentDateFormatStr_Ljava_lang_String_ == null)
				cb_setRecentDateFormatStr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRecentDateFormatStr_Ljava_lang_String_);
			return cb_setRecentDateFormatStr_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string, borrowed and not freed, and passes it to the virtual
		/// RecentDateFormatStr setter.
		/// </summary>
		static void n_SetRecentDateFormatStr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recentDateFormatStr)
		{
			Org.Apache.Commons.Net.Ftp.FTPClientConfig __this = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? recentDateFormatStr = JNIEnv.GetString (native_recentDateFormatStr, JniHandleOwnership.DoNotTransfer);
			__this.RecentDateFormatStr = recentDateFormatStr!;
		}

		/// <summary>
		/// Same marshalling as DefaultDateFormatStr, but it targets the Java getRecentDateFormatStr
		/// and setRecentDateFormatStr methods.
		/// </summary>
		public virtual unsafe string RecentDateFormatStr {
			[Register ("getRecentDateFormatStr", "()Ljava/lang/String;", "GetGetRecentDateFormatStrHandler")]
			get {
				const string __id = "getRecentDateFormatStr.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setRecentDateFormatStr", "(Ljava/lang/String;)V", "GetSetRecentDateFormatStr_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRecentDateFormatStr.(Ljava/lang/String;)V";
				// Owned local reference, released in the finally block below whether or not the
				// call throws.
				IntPtr native_recentDateFormatStr = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_recentDateFormatStr);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_recentDateFormatStr);
				}
			}
		}

		/// <summary>
		/// Callback cache for getServerLanguageCode, filled on first request.
		/// </summary>
		static Delegate? cb_getServerLanguageCode;
		static Delegate GetGetServerLanguageCodeHandler ()
		{
			if (cb_getServerLanguageCode == null)
				cb_getServerLanguageCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerLanguageCode);
			return cb_getServerLanguageCode;
		}

		/// <summary>
		/// Reads ServerLanguageCode virtually on the managed peer and returns it to Java as a new
		/// string reference.
		/// </summary>
		static IntPtr n_GetServerLanguageCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServerLanguageCode);
		}

		static Delegate? cb_setServerLanguageCode_Ljava_lang_String_;
		static Delegate GetSetServerLanguageCode_Ljava_lang_String_Handler ()
		{
			if (cb_setServerLanguageCode_Ljava_lang_String_ == null)
				cb_setServerLanguageCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerLanguageCode_Ljava_lang_String_);
			return cb_setServerLanguageCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string and forwards it to the virtual setter.
		/// </summary>
		static void n_SetServerLanguageCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverLanguageCode)
		{
			Org.Apache.Commons.Net.Ftp.FTPClientConfig __this = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? serverLanguageCode = JNIEnv.GetString (native_serverLanguageCode, JniHandleOwnership.DoNotTransfer);
			__this.ServerLanguageCode = serverLanguageCode!;
		}

		/// <summary>
		/// Getter and setter for the Java serverLanguageCode accessors. The string handling matches
		/// the other string properties: returned references are transferred, and argument
		/// references are deleted in finally.
		/// </summary>
		public virtual unsafe string ServerLanguageCode {
			[Register ("getServerLanguageCode", "()Ljava/lang/String;", "GetGetServerLanguageCodeHandler")]
			get {
				const string __id = "getServerLanguageCode.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setServerLanguageCode", "(Ljava/lang/String;)V", "GetSetServerLanguageCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setServerLanguageCode.(Ljava/lang/String;)V";
				// The local reference created here is deleted below after InvokeVirtualVoidMethod
				// returns.
				IntPtr native_serverLanguageCode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_serverLanguageCode);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_serverLanguageCode);
				}
			}
		}

		/// <summary>
		/// This key property has only a getter, so there is a single callback cache and no setter
		/// path.
		/// </summary>
		static Delegate? cb_getServerSystemKey;
		static Delegate GetGetServerSystemKeyHandler ()
		{
			if (cb_getServerSystemKey == null)
				cb_getServerSystemKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerSystemKey);
			return cb_getServerSystemKey;
		}

		/// <summary>
		/// Java-to-C# getter for getServerSystemKey, returned as a new Java string.
		/// </summary>
		static IntPtr n_GetServerSystemKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServerSystemKey);
		}

		/// <summary>
		/// Read-only here: no setter is registered, so after construction the key can only be
		/// supplied through a constructor argument.
		/// </summary>
		public virtual unsafe string ServerSystemKey {
			[Register ("getServerSystemKey", "()Ljava/lang/String;", "GetGetServerSystemKeyHandler")]
			get {
				const string __id = "getServerSystemKey.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback cache for getServerTimeZoneId, filled on first use.
		/// </summary>
		static Delegate? cb_getServerTimeZoneId;
		static Delegate GetGetServerTimeZoneIdHandler ()
		{
			if (cb_getServerTimeZoneId == null)
				cb_getServerTimeZoneId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerTimeZoneId);
			return cb_getServerTimeZoneId;
		}

		/// <summary>
		/// Reads ServerTimeZoneId through the virtual property and returns it to Java as a new
		/// local string reference.
		/// </summary>
		static IntPtr n_GetServerTimeZoneId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServerTimeZoneId);
		}

		static Delegate? cb_setServerTimeZoneId_Ljava_lang_String_;
		static Delegate GetSetServerTimeZoneId_Ljava_lang_String_Handler ()
		{
			if (cb_setServerTimeZoneId_Ljava_lang_String_ == null)
				cb_setServerTimeZoneId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerTimeZoneId_Ljava_lang_String_);
			return cb_setServerTimeZoneId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and hands it to the virtual ServerTimeZoneId setter.
		/// </summary>
		static void n_SetServerTimeZoneId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverTimeZoneId)
		{
			Org.Apache.Commons.Net.Ftp.FTPClientConfig __this = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? serverTimeZoneId = JNIEnv.GetString (native_serverTimeZoneId, JniHandleOwnership.DoNotTransfer);
			__this.ServerTimeZoneId = serverTimeZoneId!;
		}

		/// <summary>
		/// Wraps the Java getServerTimeZoneId and setServerTimeZoneId pair. The value is passed as
		/// an opaque string; no check happens on the C# side.
		/// </summary>
		public virtual unsafe string ServerTimeZoneId {
			[Register ("getServerTimeZoneId", "()Ljava/lang/String;", "GetGetServerTimeZoneIdHandler")]
			get {
				const string __id = "getServerTimeZoneId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setServerTimeZoneId", "(Ljava/lang/String;)V", "GetSetServerTimeZoneId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setServerTimeZoneId.(Ljava/lang/String;)V";
				// Owned reference, freed in the finally block below.
				IntPtr native_serverTimeZoneId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_serverTimeZoneId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_serverTimeZoneId);
				}
			}
		}

		/// <summary>
		/// Callback cache for getShortMonthNames, created on first request.
		/// </summary>
		static Delegate? cb_getShortMonthNames;
		static Delegate GetGetShortMonthNamesHandler ()
		{
			if (cb_getShortMonthNames == null)
				cb_getShortMonthNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShortMonthNames);
			return cb_getShortMonthNames;
		}

		/// <summary>
		/// Java-to-C# getter path; the result goes back as a fresh Java string.
		/// </summary>
		static IntPtr n_GetShortMonthNames (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShortMonthNames);
		}

		static Delegate? cb_setShortMonthNames_Ljava_lang_String_;
		static Delegate GetSetShortMonthNames_Ljava_lang_String_Handler ()
		{
			if (cb_setShortMonthNames_Ljava_lang_String_ == null)
				cb_setShortMonthNames_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShortMonthNames_Ljava_lang_String_);
			return cb_setShortMonthNames_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# setter path. The incoming string is not freed here, because JNI owns it.
		/// </summary>
		static void n_SetShortMonthNames_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shortMonthNames)
		{
			Org.Apache.Commons.Net.Ftp.FTPClientConfig __this = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? shortMonthNames = JNIEnv.GetString (native_shortMonthNames, JniHandleOwnership.DoNotTransfer);
			__this.ShortMonthNames = shortMonthNames!;
		}

		/// <summary>
		/// Passes the value to and from Java as one string. Any splitting or parsing of it happens
		/// on the Java side, not here.
		/// </summary>
		public virtual unsafe string ShortMonthNames {
			[Register ("getShortMonthNames", "()Ljava/lang/String;", "GetGetShortMonthNamesHandler")]
			get {
				const string __id = "getShortMonthNames.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setShortMonthNames", "(Ljava/lang/String;)V", "GetSetShortMonthNames_Ljava_lang_String_Handler")]
			set {
				const string __id = "setShortMonthNames.(Ljava/lang/String;)V";
				// Created before the try block so that the finally block can always delete it.
				IntPtr native_shortMonthNames = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_shortMonthNames);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_shortMonthNames);
				}
			}
		}

		/// <summary>
		/// Static, and registered with an empty handler, so Java subclasses cannot override it and
		/// no callback fields exist for it. The Java Collection comes back wrapped as a C#
		/// ICollection&lt;string&gt;, and the returned local reference is handed to that wrapper.
		/// </summary>
		public static unsafe global::System.Collections.Generic.ICollection<string>? SupportedLanguageCodes {
			[Register ("getSupportedLanguageCodes", "()Ljava/util/Collection;", "")]
			get {
				const string __id = "getSupportedLanguageCodes.()Ljava/util/Collection;";
				return global::Android.Runtime.JavaCollection<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for the Java getter getUnparseableEntries. Note the Java name uses get
		/// rather than is, even though the value is a boolean.
		/// </summary>
		static Delegate? cb_getUnparseableEntries;
		static Delegate GetGetUnparseableEntriesHandler ()
		{
			if (cb_getUnparseableEntries == null)
				cb_getUnparseableEntries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUnparseableEntries);
			return cb_getUnparseableEntries;
		}

		/// <summary>
		/// Java-to-C# boolean getter; it returns the virtual property's value directly.
		/// </summary>
		static bool n_GetUnparseableEntries (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnparseableEntries;
		}

		static Delegate? cb_setUnparseableEntries_Z;
		static Delegate GetSetUnparseableEntries_ZHandler ()
		{
			if (cb_setUnparseableEntries_Z == null)
				cb_setUnparseableEntries_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUnparseableEntries_Z);
			return cb_setUnparseableEntries_Z;
		}

		/// <summary>
		/// The Java-side parameter is named saveUnparseable, but it sets the UnparseableEntries
		/// property.
		/// </summary>
		static void n_SetUnparseableEntries_Z (IntPtr jnienv, IntPtr native__this, bool saveUnparseable)
		{
			Org.Apache.Commons.Net.Ftp.FTPClientConfig __this = Java.Lang.Object.GetObject<Org.Apache.Commons.Net.Ftp.FTPClientConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnparseableEntries = saveUnparseable;
		}

		/// <summary>
		/// Boolean property backed by getUnparseableEntries and setUnparseableEntries. Like
		/// LenientFutureDates, it needs no reference cleanup.
		/// </summary>
		public virtual unsafe bool UnparseableEntries {
			[Register ("getUnparseableEntries", "()Z", "GetGetUnparseableEntriesHandler")]
			get {
				const string __id = "getUnparseableEntries.()Z";
				// Virtual Java call with no arguments; the boolean result is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setUnparseableEntries", "(Z)V", "GetSetUnparseableEntries_ZHandler")]
			set {
				// The descriptor (Z)V means one boolean argument and a void return.
				const string __id = "setUnparseableEntries.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The single argument slot holds the boolean by value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/constructor[@name='FTPClientConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FTPClientConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero handle means the peer was already
			// attached to a Java object before this body ran, so creating a second Java object
			// must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Construction is split into two steps. Start uses the runtime type, so a managed
			// subclass gets its own Java class. SetHandle then links this wrapper to the new
			// object before FinishCreateInstance runs the Java constructor, so that callbacks made
			// during construction can find the managed peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/constructor[@name='FTPClientConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FTPClientConfig (string? systemKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor, for a peer that already has its
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A null systemKey produces a zero handle, which Java receives as null.
			var native_systemKey = JNIEnv.NewString (systemKey);
			try {
				// The arguments follow the JNI descriptor order; here there is a single String.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_systemKey);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// TransferLocalRef makes SetHandle take over the reference returned by
				// StartCreateInstance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The argument reference is only needed during construction; the Java object holds
				// its own copy of the value.
				JNIEnv.DeleteLocalRef (native_systemKey);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/constructor[@name='FTPClientConfig' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FTPClientConfig (string? systemKey, string? defaultDateFormatStr, string? recentDateFormatStr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction if a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Three owned string references, all released together in the finally block.
			var native_systemKey = JNIEnv.NewString (systemKey);
			var native_defaultDateFormatStr = JNIEnv.NewString (defaultDateFormatStr);
			var native_recentDateFormatStr = JNIEnv.NewString (recentDateFormatStr);
			try {
				// The slot order must match the descriptor: system key, default date format, then
				// recent date format.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_systemKey);
				__args [1] = new JniArgumentValue (native_defaultDateFormatStr);
				__args [2] = new JniArgumentValue (native_recentDateFormatStr);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_systemKey);
				JNIEnv.DeleteLocalRef (native_defaultDateFormatStr);
				JNIEnv.DeleteLocalRef (native_recentDateFormatStr);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/constructor[@name='FTPClientConfig' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FTPClientConfig (string? systemKey, string? defaultDateFormatStr, string? recentDateFormatStr, string? serverLanguageCode, string? shortMonthNames, string? serverTimeZoneId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early exit if a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Six owned string references, created in the same order as the constructor's
			// parameters.
			var native_systemKey = JNIEnv.NewString (systemKey);
			var native_defaultDateFormatStr = JNIEnv.NewString (defaultDateFormatStr);
			var native_recentDateFormatStr = JNIEnv.NewString (recentDateFormatStr);
			var native_serverLanguageCode = JNIEnv.NewString (serverLanguageCode);
			var native_shortMonthNames = JNIEnv.NewString (shortMonthNames);
			var native_serverTimeZoneId = JNIEnv.NewString (serverTimeZoneId);
			try {
				// Slots 0 to 5 follow the descriptor's six Strings. Swapping any two would pass
				// values to the wrong Java parameters without any error.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_systemKey);
				__args [1] = new JniArgumentValue (native_defaultDateFormatStr);
				__args [2] = new JniArgumentValue (native_recentDateFormatStr);
				__args [3] = new JniArgumentValue (native_serverLanguageCode);
				__args [4] = new JniArgumentValue (native_shortMonthNames);
				__args [5] = new JniArgumentValue (native_serverTimeZoneId);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				// Binds the wrapper to the new object between the Start and Finish steps, for the
				// same reason as in the other constructors.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each reference created above is released here, whether construction succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_systemKey);
				JNIEnv.DeleteLocalRef (native_defaultDateFormatStr);
				JNIEnv.DeleteLocalRef (native_recentDateFormatStr);
				JNIEnv.DeleteLocalRef (native_serverLanguageCode);
				JNIEnv.DeleteLocalRef (native_shortMonthNames);
				JNIEnv.DeleteLocalRef (native_serverTimeZoneId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/constructor[@name='FTPClientConfig' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", "")]
		public unsafe FTPClientConfig (string? systemKey, string? defaultDateFormatStr, string? recentDateFormatStr, string? serverLanguageCode, string? shortMonthNames, string? serverTimeZoneId, bool lenientFutureDates, bool saveUnparseableEntries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the peer already has a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Only the six strings need local references; the two booleans are passed by value.
			var native_systemKey = JNIEnv.NewString (systemKey);
			var native_defaultDateFormatStr = JNIEnv.NewString (defaultDateFormatStr);
			var native_recentDateFormatStr = JNIEnv.NewString (recentDateFormatStr);
			var native_serverLanguageCode = JNIEnv.NewString (serverLanguageCode);
			var native_shortMonthNames = JNIEnv.NewString (shortMonthNames);
			var native_serverTimeZoneId = JNIEnv.NewString (serverTimeZoneId);
			try {
				// Eight slots, ordered to match the descriptor's six Strings followed by two
				// booleans.
				var __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_systemKey);
				__args [1] = new JniArgumentValue (native_defaultDateFormatStr);
				__args [2] = new JniArgumentValue (native_recentDateFormatStr);
				__args [3] = new JniArgumentValue (native_serverLanguageCode);
				__args [4] = new JniArgumentValue (native_shortMonthNames);
				__args [5] = new JniArgumentValue (native_serverTimeZoneId);
				// The two booleans fill the last slots, after serverTimeZoneId, and need no
				// cleanup.
				__args [6] = new JniArgumentValue (lenientFutureDates);
				__args [7] = new JniArgumentValue (saveUnparseableEntries);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", this, __args);
			} finally {
				// The finally block frees only the six string references, because the booleans own
				// nothing.
				JNIEnv.DeleteLocalRef (native_systemKey);
				JNIEnv.DeleteLocalRef (native_defaultDateFormatStr);
				JNIEnv.DeleteLocalRef (native_recentDateFormatStr);
				JNIEnv.DeleteLocalRef (native_serverLanguageCode);
				JNIEnv.DeleteLocalRef (native_shortMonthNames);
				JNIEnv.DeleteLocalRef (native_serverTimeZoneId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/constructor[@name='FTPClientConfig' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.ftp.FTPClientConfig']]"
		[Register (".ctor", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "")]
		public unsafe FTPClientConfig (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early exit if this peer is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// The existing config is passed by its raw handle, and a null config becomes a
				// Java null. No new reference is created, so the finally block has nothing to
				// delete.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", this, __args);
			} finally {
				// Keeps config reachable until the Java constructor has returned. __args holds
				// only its raw handle, so the wrapper could otherwise be collected during the call
				// and leave that handle invalid.
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// The single member table that every accessor, constructor and static method uses. It
		/// pairs the Java class name with this managed type, and every method lookup goes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/net/ftp/FTPClientConfig", typeof (FTPClientConfig));
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_AS400']"
		[Register ("SYST_AS400")]
		public const string SystAs400 = (string) "AS/400";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_L8']"
		[Register ("SYST_L8")]
		public const string SystL8 = (string) "TYPE: L8";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_MACOS_PETER']"
		[Register ("SYST_MACOS_PETER")]
		public const string SystMacosPeter = (string) "MACOS PETER";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_MVS']"
		[Register ("SYST_MVS")]
		public const string SystMvs = (string) "MVS";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_NETWARE']"
		[Register ("SYST_NETWARE")]
		public const string SystNetware = (string) "NETWARE";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_NT']"
		[Register ("SYST_NT")]
		public const string SystNt = (string) "WINDOWS";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_OS2']"
		[Register ("SYST_OS2")]
		public const string SystOs2 = (string) "OS/2";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_OS400']"
		[Register ("SYST_OS400")]
		public const string SystOs400 = (string) "OS/400";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_UNIX']"
		[Register ("SYST_UNIX")]
		public const string SystUnix = (string) "UNIX";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_UNIX_TRIM_LEADING']"
		[Register ("SYST_UNIX_TRIM_LEADING")]
		public const string SystUnixTrimLeading = (string) "UNIX_LTRIM";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/field[@name='SYST_VMS']"
		[Register ("SYST_VMS")]
		public const string SystVms = (string) "VMS";

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/method[@name='getDateFormatSymbols' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDateFormatSymbols", "(Ljava/lang/String;)Ljava/text/DateFormatSymbols;", "")]
		public static unsafe global::Java.Text.DateFormatSymbols? GetDateFormatSymbols (string? shortmonths)
		{
			// The key pairs the Java method name with its descriptor: one String in, a
			// java.text.DateFormatSymbols out.
			const string __id = "getDateFormatSymbols.(Ljava/lang/String;)Ljava/text/DateFormatSymbols;";
			// A null argument becomes a Java null; the reference is freed in the finally block.
			var native_shortmonths = JNIEnv.NewString (shortmonths);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shortmonths);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference passes to the wrapper that GetObject produces. A
				// zero handle yields null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormatSymbols> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_shortmonths);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ftp']/class[@name='FTPClientConfig']/method[@name='lookupDateFormatSymbols' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lookupDateFormatSymbols", "(Ljava/lang/String;)Ljava/text/DateFormatSymbols;", "")]
		public static unsafe global::Java.Text.DateFormatSymbols? LookupDateFormatSymbols (string? languageCode)
		{
			// The static lookup is keyed by language code, with the same descriptor shape as
			// GetDateFormatSymbols.
			const string __id = "lookupDateFormatSymbols.(Ljava/lang/String;)Ljava/text/DateFormatSymbols;";
			var native_languageCode = JNIEnv.NewString (languageCode);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_languageCode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned reference passes to the wrapper, so only the argument
				// reference remains to be deleted below.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormatSymbols> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_languageCode);
			}
		}
	}
}
