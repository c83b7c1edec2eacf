/*
 * Wraps a Java timestamp parser so .NET code can configure it and parse FTP listing timestamps
 * into Java Calendar objects. Each property and method forwards to the Java method of the matching
 * name through the shared _members table. Arguments are turned into JNI references, and results
 * are wrapped with ownership of their local references. Paired static n_ methods and cached
 * delegates run the reverse path, letting Java call managed overrides in subclasses. No setting is
 * cached on the managed side, so every getter reads the Java object's current state, including any
 * change made by Configure.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/FTPTimestampParserImpl", DoNotGenerateAcw=true)]
	public class FTPTimestampParserImpl : global::Java.Lang.Object, IConfigurable, global::Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParser {

		/// <summary>
		/// Copies of the timestamp-parser interface constants, reachable through this class; the
		/// values match those declared in FTPTimestampParser.
		/// </summary>
		public static class InterfaceConsts {

			[global::Android.Runtime.Register ("DEFAULT_RECENT_SDF")]
			public const string DefaultRecentSdf = "MMM d HH:mm";

			[global::Android.Runtime.Register ("DEFAULT_SDF")]
			public const string DefaultSdf = "MMM d yyyy";
		}

		/// <summary>
		/// JNI member cache for this Java class. Each member below resolves its method ID through
		/// it by a name-plus-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/FTPTimestampParserImpl", typeof (FTPTimestampParserImpl));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected FTPTimestampParserImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe FTPTimestampParserImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A handle that is already set means a Java object exists for this instance, so
			// creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Start yields the Java object, SetHandle binds it to this wrapper, and Finish
			// completes construction; Finish relies on the binding done just before it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getDefaultDateFormat;
#pragma warning disable 0169
		static Delegate GetGetDefaultDateFormatHandler ()
		{
			if (cb_getDefaultDateFormat == null)
				cb_getDefaultDateFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultDateFormat);
			return cb_getDefaultDateFormat;
		}

		/// <summary>
		/// Java-to-managed path. It finds the wrapper without taking ownership of the Java this and
		/// returns a new local reference to the managed property value.
		/// </summary>
		static IntPtr n_GetDefaultDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DefaultDateFormat);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter on every read.
		/// </summary>
		public virtual unsafe global::Java.Text.SimpleDateFormat? DefaultDateFormat {
			[Register ("getDefaultDateFormat", "()Ljava/text/SimpleDateFormat;", "GetGetDefaultDateFormatHandler")]
			get {
				const string __id = "getDefaultDateFormat.()Ljava/text/SimpleDateFormat;";
				// A null argument pointer is passed because the getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to the wrapper, and a Java null
				// gives a managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDefaultDateFormatString;
#pragma warning disable 0169
		static Delegate GetGetDefaultDateFormatStringHandler ()
		{
			if (cb_getDefaultDateFormatString == null)
				cb_getDefaultDateFormatString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultDateFormatString);
			return cb_getDefaultDateFormatString;
		}

		/// <summary>
		/// Turns the managed string into a new Java string, returned to Java as a local reference.
		/// </summary>
		static IntPtr n_GetDefaultDateFormatString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.DefaultDateFormatString);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pattern string of the default format, read from Java on each access.
		/// </summary>
		public virtual unsafe string? DefaultDateFormatString {
			[Register ("getDefaultDateFormatString", "()Ljava/lang/String;", "GetGetDefaultDateFormatStringHandler")]
			get {
				const string __id = "getDefaultDateFormatString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and, because of TransferLocalRef,
				// frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRecentDateFormat;
#pragma warning disable 0169
		static Delegate GetGetRecentDateFormatHandler ()
		{
			if (cb_getRecentDateFormat == null)
				cb_getRecentDateFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecentDateFormat);
			return cb_getRecentDateFormat;
		}

		/// <summary>
		/// Same reverse path as for the default format, for the recent-date format.
		/// </summary>
		static IntPtr n_GetRecentDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecentDateFormat);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java format object for recent timestamps, fetched anew on each read.
		/// </summary>
		public virtual unsafe global::Java.Text.SimpleDateFormat? RecentDateFormat {
			[Register ("getRecentDateFormat", "()Ljava/text/SimpleDateFormat;", "GetGetRecentDateFormatHandler")]
			get {
				const string __id = "getRecentDateFormat.()Ljava/text/SimpleDateFormat;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRecentDateFormatString;
#pragma warning disable 0169
		static Delegate GetGetRecentDateFormatStringHandler ()
		{
			if (cb_getRecentDateFormatString == null)
				cb_getRecentDateFormatString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecentDateFormatString);
			return cb_getRecentDateFormatString;
		}

		/// <summary>
		/// Reverse path returning the recent pattern as a new Java string.
		/// </summary>
		static IntPtr n_GetRecentDateFormatString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.RecentDateFormatString);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pattern string of the recent format; the value comes from Java each time.
		/// </summary>
		public virtual unsafe string? RecentDateFormatString {
			[Register ("getRecentDateFormatString", "()Ljava/lang/String;", "GetGetRecentDateFormatStringHandler")]
			get {
				const string __id = "getRecentDateFormatString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getServerTimeZone;
#pragma warning disable 0169
		static Delegate GetGetServerTimeZoneHandler ()
		{
			if (cb_getServerTimeZone == null)
				cb_getServerTimeZone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerTimeZone);
			return cb_getServerTimeZone;
		}

		/// <summary>
		/// Reverse path that returns a local reference to the managed ServerTimeZone value.
		/// </summary>
		static IntPtr n_GetServerTimeZone (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ServerTimeZone);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Time zone held by the Java object, wrapped on each read.
		/// </summary>
		public virtual unsafe global::Java.Util.TimeZone? ServerTimeZone {
			[Register ("getServerTimeZone", "()Ljava/util/TimeZone;", "GetGetServerTimeZoneHandler")]
			get {
				const string __id = "getServerTimeZone.()Ljava/util/TimeZone;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
#pragma warning disable 0169
		static Delegate GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler ()
		{
			if (cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ == null)
				cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_);
			return cb_configure_Lorg_apache_commons_net_ftp_FTPClientConfig_;
		}

		/// <summary>
		/// Java-to-managed path for configure. The config wrapper is looked up without taking
		/// ownership, since Java still holds its own reference.
		/// </summary>
		static void n_Configure_Lorg_apache_commons_net_ftp_FTPClientConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPClientConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.Configure (config);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an FTPClientConfig to the Java object. Getters read afterwards reflect whatever
		/// state that call leaves behind.
		/// </summary>
		[Register ("configure", "(Lorg/apache/commons/net/ftp/FTPClientConfig;)V", "GetConfigure_Lorg_apache_commons_net_ftp_FTPClientConfig_Handler")]
		public virtual unsafe void Configure (global::Org.Apache.Commons.Net.Ftp.FTPClientConfig? config)
		{
			const string __id = "configure.(Lorg/apache/commons/net/ftp/FTPClientConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps config reachable until the Java call returns, so the garbage collector
				// cannot finalize the wrapper and release its Java reference while the handle
				// passed above is in use.
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate? cb_getShortMonths;
#pragma warning disable 0169
		static Delegate GetGetShortMonthsHandler ()
		{
			if (cb_getShortMonths == null)
				cb_getShortMonths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShortMonths);
			return cb_getShortMonths;
		}

		/// <summary>
		/// Reverse path that builds a new Java String array from the managed array returned by
		/// GetShortMonths.
		/// </summary>
		static IntPtr n_GetShortMonths (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewArray (__this.GetShortMonths ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Month abbreviations as held by the Java object, fetched on each call.
		/// </summary>
		[Register ("getShortMonths", "()[Ljava/lang/String;", "GetGetShortMonthsHandler")]
		public virtual unsafe string[]? GetShortMonths ()
		{
			const string __id = "getShortMonths.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java array into a new managed string array and frees the local reference;
			// later edits to that array do not reach Java.
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_parseTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseTimestamp_Ljava_lang_String_Handler ()
		{
			if (cb_parseTimestamp_Ljava_lang_String_ == null)
				cb_parseTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseTimestamp_Ljava_lang_String_);
			return cb_parseTimestamp_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for the one-argument parse. The string is copied into managed form, and the
		/// resulting Calendar is returned as a new local reference.
		/// </summary>
		static IntPtr n_ParseTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timestampStr)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? timestampStr = JNIEnv.GetString (native_timestampStr, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseTimestamp (timestampStr));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards only the text. The overload below also hands Java a Calendar in its serverTime
		/// parameter.
		/// </summary>
		[Register ("parseTimestamp", "(Ljava/lang/String;)Ljava/util/Calendar;", "GetParseTimestamp_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Calendar? ParseTimestamp (string? timestampStr)
		{
			const string __id = "parseTimestamp.(Ljava/lang/String;)Ljava/util/Calendar;";
			// Local reference for the text, freed in the finally block whether or not the call
			// succeeds.
			IntPtr native_timestampStr = JNIEnv.NewString (timestampStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_timestampStr);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Calendar's local reference passes to its wrapper; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_timestampStr);
			}
		}

		static Delegate? cb_parseTimestamp_Ljava_lang_String_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetParseTimestamp_Ljava_lang_String_Ljava_util_Calendar_Handler ()
		{
			if (cb_parseTimestamp_Ljava_lang_String_Ljava_util_Calendar_ == null)
				cb_parseTimestamp_Ljava_lang_String_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ParseTimestamp_Ljava_lang_String_Ljava_util_Calendar_);
			return cb_parseTimestamp_Ljava_lang_String_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Reverse path for the two-argument parse. Neither incoming reference is taken over; only
		/// the result is returned as a new local reference.
		/// </summary>
		static IntPtr n_ParseTimestamp_Ljava_lang_String_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timestampStr, IntPtr native_serverTime)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.FTPTimestampParserImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? timestampStr = JNIEnv.GetString (native_timestampStr, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar? serverTime = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_serverTime, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseTimestamp (timestampStr, serverTime));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the one-argument form, but also passes serverTime to the Java method.
		/// </summary>
		[Register ("parseTimestamp", "(Ljava/lang/String;Ljava/util/Calendar;)Ljava/util/Calendar;", "GetParseTimestamp_Ljava_lang_String_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Util.Calendar? ParseTimestamp (string? timestampStr, global::Java.Util.Calendar? serverTime)
		{
			const string __id = "parseTimestamp.(Ljava/lang/String;Ljava/util/Calendar;)Ljava/util/Calendar;";
			IntPtr native_timestampStr = JNIEnv.NewString (timestampStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_timestampStr);
				// A null serverTime becomes a zero handle, i.e. Java null.
				__args [1] = new JniArgumentValue ((serverTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverTime).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the text's local reference, then keeps serverTime reachable until this
				// point so its Java handle stays valid for the whole call.
				JNIEnv.DeleteLocalRef (native_timestampStr);
				global::System.GC.KeepAlive (serverTime);
			}
		}

	}
}
