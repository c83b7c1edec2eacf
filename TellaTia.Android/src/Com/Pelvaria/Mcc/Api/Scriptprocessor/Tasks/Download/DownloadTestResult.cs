/*
 * Lets managed code read and write the fields of a Java download-test result object, and lets Java
 * reach managed overrides of those members. Each property accessor and method forwards to the Java
 * method named in its Register attribute through the shared _members table, keyed by a
 * "name.signature" string. In the other direction, each static Get...Handler builds one delegate
 * around an n_ method on first use. When Java calls an overridden member, that n_ method finds the
 * managed peer for the Java this pointer and forwards to the virtual member. Instances either wrap
 * an existing Java handle through the protected constructor or create a new Java object through
 * the parameterless constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this class itself, because the Java class it names already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult", DoNotGenerateAcw=true)]
	public class DownloadTestResult : global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.TestResult {
		/// <summary>
		/// Hides the base class_ref so that code in this class gets the JNI class handle of this
		/// Java class, not the one of TestResult.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The override makes inherited members that go through JniPeerMembers use this class's
		/// method table and Java class, so lookups resolve against this Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. transfer tells the base whether
		/// to take over javaReference or leave it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor overload resolution")]
		protected DownloadTestResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java's getAvgSpeed call into managed code. It is static, so one instance
		/// serves every object, and it stays null until the handler method first runs.
		/// </summary>
		static Delegate? cb_getAvgSpeed;
		/// <summary>
		/// Its name is the third argument of the Register attribute on the AvgSpeed getter, which
		/// is how the runtime finds it when it registers a managed override. The delegate is built
		/// on the first call and reused afterwards.
		/// </summary>
		static Delegate GetGetAvgSpeedHandler ()
		{
			if (cb_getAvgSpeed == null)
				cb_getAvgSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAvgSpeed);
			return cb_getAvgSpeed;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this pointer. It returns the
		/// virtual AvgSpeed of the matching managed object, so a managed subclass override supplies
		/// the value.
		/// </summary>
		static long n_GetAvgSpeed (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI call, which releases it
			// on return. The ! assumes a managed peer exists for that pointer.
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AvgSpeed;
		}
		static Delegate? cb_setAvgSpeed_J;
		static Delegate GetSetAvgSpeed_JHandler ()
		{
			if (cb_setAvgSpeed_J == null)
				cb_setAvgSpeed_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetAvgSpeed_J);
			return cb_setAvgSpeed_J;
		}

		/// <summary>
		/// p0 is the Java long that Java passed to setAvgSpeed; it is stored through the virtual
		/// setter.
		/// </summary>
		static void n_SetAvgSpeed_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AvgSpeed = p0;
		}

		/// <summary>
		/// Both accessors call the Java method virtually, so an override in a Java subclass still
		/// runs. "J" in the signature is Java long, which maps to C# long.
		/// </summary>
		public virtual unsafe long AvgSpeed {
			[Register ("getAvgSpeed", "()J", "GetGetAvgSpeedHandler")]
			get {
				const string __id = "getAvgSpeed.()J";
				// null is passed because getAvgSpeed takes no arguments.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setAvgSpeed", "(J)V", "GetSetAvgSpeed_JHandler")]
			set {
				const string __id = "setAvgSpeed.(J)V";
				// One stack slot holds the single argument, so the call allocates nothing on the
				// heap. The pointer is valid only until this setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getDnsTime;
		static Delegate GetGetDnsTimeHandler ()
		{
			if (cb_getDnsTime == null)
				cb_getDnsTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDnsTime);
			return cb_getDnsTime;
		}

		/// <summary>
		/// Same pattern as n_GetAvgSpeed, here for DnsTime.
		/// </summary>
		static long n_GetDnsTime (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DnsTime;
		}
		static Delegate? cb_setDnsTime_J;
		static Delegate GetSetDnsTime_JHandler ()
		{
			if (cb_setDnsTime_J == null)
				cb_setDnsTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDnsTime_J);
			return cb_setDnsTime_J;
		}

		static void n_SetDnsTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DnsTime = p0;
		}

		/// <summary>
		/// Same get/set forwarding as AvgSpeed, against getDnsTime and setDnsTime.
		/// </summary>
		public virtual unsafe long DnsTime {
			[Register ("getDnsTime", "()J", "GetGetDnsTimeHandler")]
			get {
				const string __id = "getDnsTime.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setDnsTime", "(J)V", "GetSetDnsTime_JHandler")]
			set {
				const string __id = "setDnsTime.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getDuration;
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Duration;
		}
		static Delegate? cb_setDuration_J;
		static Delegate GetSetDuration_JHandler ()
		{
			if (cb_setDuration_J == null)
				cb_setDuration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDuration_J);
			return cb_setDuration_J;
		}

		static void n_SetDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Duration = p0;
		}

		/// <summary>
		/// Same long get/set forwarding, against getDuration and setDuration.
		/// </summary>
		public virtual unsafe long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setDuration", "(J)V", "GetSetDuration_JHandler")]
			set {
				const string __id = "setDuration.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for Java's hasSpeedSamples; built once on first request.
		/// </summary>
		static Delegate? cb_hasSpeedSamples;
		static Delegate GetHasSpeedSamplesHandler ()
		{
			if (cb_hasSpeedSamples == null)
				cb_hasSpeedSamples = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSpeedSamples);
			return cb_hasSpeedSamples;
		}

		/// <summary>
		/// "Z" in the marshal delegate type is Java boolean, returned here as a C# bool.
		/// </summary>
		static bool n_HasSpeedSamples (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasSpeedSamples;
		}

		/// <summary>
		/// Read-only: only a getter is bound, so managed code changes the samples through
		/// SetJsonSpeedSamples or SetSpeedSamples instead.
		/// </summary>
		public virtual unsafe bool HasSpeedSamples {
			[Register ("hasSpeedSamples", "()Z", "GetHasSpeedSamplesHandler")]
			get {
				const string __id = "hasSpeedSamples.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getJsonSpeedSamples;
		static Delegate GetGetJsonSpeedSamplesHandler ()
		{
			if (cb_getJsonSpeedSamples == null)
				cb_getJsonSpeedSamples = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJsonSpeedSamples);
			return cb_getJsonSpeedSamples;
		}

		/// <summary>
		/// Returns the managed JsonSpeedSamples to Java as a JNI handle.
		/// </summary>
		static IntPtr n_GetJsonSpeedSamples (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle hands Java a new local reference to the array, so the managed
			// wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.JsonSpeedSamples);
		}

		/// <summary>
		/// Read-only on this side. It is filled through SetJsonSpeedSamples, which takes a Java
		/// ArrayList of strings rather than a JSONArray.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONArray? JsonSpeedSamples {
			[Register ("getJsonSpeedSamples", "()Lorg/json/JSONArray;", "GetGetJsonSpeedSamplesHandler")]
			get {
				const string __id = "getJsonSpeedSamples.()Lorg/json/JSONArray;";
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the Java call, so it is not left in the local reference table.
				return GetObject<global::Org.Json.JSONArray> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMaxSpeed;
		static Delegate GetGetMaxSpeedHandler ()
		{
			if (cb_getMaxSpeed == null)
				cb_getMaxSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxSpeed);
			return cb_getMaxSpeed;
		}

		static long n_GetMaxSpeed (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxSpeed;
		}
		static Delegate? cb_setMaxSpeed_J;
		static Delegate GetSetMaxSpeed_JHandler ()
		{
			if (cb_setMaxSpeed_J == null)
				cb_setMaxSpeed_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMaxSpeed_J);
			return cb_setMaxSpeed_J;
		}

		static void n_SetMaxSpeed_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MaxSpeed = p0;
		}

		/// <summary>
		/// Same long get/set forwarding, against getMaxSpeed and setMaxSpeed.
		/// </summary>
		public virtual unsafe long MaxSpeed {
			[Register ("getMaxSpeed", "()J", "GetGetMaxSpeedHandler")]
			get {
				const string __id = "getMaxSpeed.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setMaxSpeed", "(J)V", "GetSetMaxSpeed_JHandler")]
			set {
				const string __id = "setMaxSpeed.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getMinSpeed;
		static Delegate GetGetMinSpeedHandler ()
		{
			if (cb_getMinSpeed == null)
				cb_getMinSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMinSpeed);
			return cb_getMinSpeed;
		}

		static long n_GetMinSpeed (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MinSpeed;
		}
		static Delegate? cb_setMinSpeed_J;
		static Delegate GetSetMinSpeed_JHandler ()
		{
			if (cb_setMinSpeed_J == null)
				cb_setMinSpeed_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMinSpeed_J);
			return cb_setMinSpeed_J;
		}

		static void n_SetMinSpeed_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MinSpeed = p0;
		}

		/// <summary>
		/// Same long get/set forwarding, against getMinSpeed and setMinSpeed.
		/// </summary>
		public virtual unsafe long MinSpeed {
			[Register ("getMinSpeed", "()J", "GetGetMinSpeedHandler")]
			get {
				const string __id = "getMinSpeed.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setMinSpeed", "(J)V", "GetSetMinSpeed_JHandler")]
			set {
				const string __id = "setMinSpeed.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getMultithreaded;
		static Delegate GetGetMultithreadedHandler ()
		{
			if (cb_getMultithreaded == null)
				cb_getMultithreaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMultithreaded);
			return cb_getMultithreaded;
		}

		static bool n_GetMultithreaded (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Multithreaded;
		}
		static Delegate? cb_setMultithreaded_Z;
		static Delegate GetSetMultithreaded_ZHandler ()
		{
			if (cb_setMultithreaded_Z == null)
				cb_setMultithreaded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMultithreaded_Z);
			return cb_setMultithreaded_Z;
		}

		/// <summary>
		/// The Java boolean argument arrives as a C# bool and is stored through the virtual
		/// Multithreaded setter.
		/// </summary>
		static void n_SetMultithreaded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Multithreaded = p0;
		}

		/// <summary>
		/// Boolean get/set forwarding; "Z" marks the Java boolean in both signatures.
		/// </summary>
		public virtual unsafe bool Multithreaded {
			[Register ("getMultithreaded", "()Z", "GetGetMultithreadedHandler")]
			get {
				const string __id = "getMultithreaded.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setMultithreaded", "(Z)V", "GetSetMultithreaded_ZHandler")]
			set {
				const string __id = "setMultithreaded.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPingTime;
		static Delegate GetGetPingTimeHandler ()
		{
			if (cb_getPingTime == null)
				cb_getPingTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPingTime);
			return cb_getPingTime;
		}

		static long n_GetPingTime (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PingTime;
		}
		static Delegate? cb_setPingTime_J;
		static Delegate GetSetPingTime_JHandler ()
		{
			if (cb_setPingTime_J == null)
				cb_setPingTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPingTime_J);
			return cb_setPingTime_J;
		}

		static void n_SetPingTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PingTime = p0;
		}

		/// <summary>
		/// Same long get/set forwarding, against getPingTime and setPingTime.
		/// </summary>
		public virtual unsafe long PingTime {
			[Register ("getPingTime", "()J", "GetGetPingTimeHandler")]
			get {
				const string __id = "getPingTime.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setPingTime", "(J)V", "GetSetPingTime_JHandler")]
			set {
				const string __id = "setPingTime.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSize;
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSize);
			return cb_getSize;
		}

		static long n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Size;
		}
		static Delegate? cb_setSize_J;
		static Delegate GetSetSize_JHandler ()
		{
			if (cb_setSize_J == null)
				cb_setSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSize_J);
			return cb_setSize_J;
		}

		static void n_SetSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Size = p0;
		}

		/// <summary>
		/// Same long get/set forwarding, against getSize and setSize.
		/// </summary>
		public virtual unsafe long Size {
			[Register ("getSize", "()J", "GetGetSizeHandler")]
			get {
				const string __id = "getSize.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setSize", "(J)V", "GetSetSize_JHandler")]
			set {
				const string __id = "setSize.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getTechnology;
		static Delegate GetGetTechnologyHandler ()
		{
			if (cb_getTechnology == null)
				cb_getTechnology = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTechnology);
			return cb_getTechnology;
		}

		/// <summary>
		/// Converts the managed Technology string to a new Java string. The returned local
		/// reference becomes Java's to use.
		/// </summary>
		static IntPtr n_GetTechnology (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Technology);
		}
		static Delegate? cb_setTechnology_Ljava_lang_String_;
		static Delegate GetSetTechnology_Ljava_lang_String_Handler ()
		{
			if (cb_setTechnology_Ljava_lang_String_ == null)
				cb_setTechnology_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTechnology_Ljava_lang_String_);
			return cb_setTechnology_Ljava_lang_String_;
		}

		static void n_SetTechnology_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The peer is looked up before the argument is converted. Both handles are borrowed
			// from the JNI call, hence DoNotTransfer.
			var __this = GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning. A null Java string still reaches the
			// setter as null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Technology = p0;
		}

		/// <summary>
		/// Strings cross the boundary by copying: GetString builds a .NET string from the Java
		/// string, and NewString builds a Java string from the .NET one.
		/// </summary>
		public virtual unsafe string? Technology {
			[Register ("getTechnology", "()Ljava/lang/String;", "GetGetTechnologyHandler")]
			get {
				const string __id = "getTechnology.()Ljava/lang/String;";
				// TransferLocalRef releases the Java string reference once its characters are
				// copied into the returned .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTechnology", "(Ljava/lang/String;)V", "GetSetTechnology_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try, and the finally deletes it whether or
				// not the call throws. Without that delete, repeated sets would fill the JNI local
				// reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTechnology.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getUrl;
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Same conversion as n_GetTechnology, here for Url.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Url);
		}
		static Delegate? cb_setUrl_Ljava_lang_String_;
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Same argument handling as n_SetTechnology_Ljava_lang_String_, here for Url.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Url = p0;
		}

		/// <summary>
		/// String get/set forwarding for Url, with the same local-reference cleanup as Technology.
		/// </summary>
		public virtual unsafe string? Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setUrl.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_setJsonSpeedSamples_Ljava_util_ArrayList_;
		static Delegate GetSetJsonSpeedSamples_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setJsonSpeedSamples_Ljava_util_ArrayList_ == null)
				cb_setJsonSpeedSamples_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetJsonSpeedSamples_Ljava_util_ArrayList_);
			return cb_setJsonSpeedSamples_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java calls this with a java.util.ArrayList. It is wrapped as an IList of strings and
		/// passed to the virtual SetJsonSpeedSamples.
		/// </summary>
		static void n_SetJsonSpeedSamples_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the Java list without taking ownership, since the reference
			// belongs to the incoming JNI call.
			global::System.Collections.Generic.IList<string?>? p0 = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetJsonSpeedSamples (p0!);
		}

		/// <summary>
		/// The Java signature requires java.util.ArrayList, so the managed list is converted to one
		/// before the call.
		/// </summary>
		[Register ("setJsonSpeedSamples", "(Ljava/util/ArrayList;)V", "GetSetJsonSpeedSamples_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetJsonSpeedSamples (global::System.Collections.Generic.IList<string?>? p0)
		{
			const string __id = "setJsonSpeedSamples.(Ljava/util/ArrayList;)V";
			// ToLocalJniHandle gives a local reference to a Java ArrayList holding the list's
			// strings. That reference is deleted in the finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has returned, so it cannot be collected
				// while its converted handle is still in use.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setMobileDataState_Ljava_lang_String_;
		static Delegate GetSetMobileDataState_Ljava_lang_String_Handler ()
		{
			if (cb_setMobileDataState_Ljava_lang_String_ == null)
				cb_setMobileDataState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMobileDataState_Ljava_lang_String_);
			return cb_setMobileDataState_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and forwards it to the virtual SetMobileDataState.
		/// This type binds no getter for this value.
		/// </summary>
		static void n_SetMobileDataState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMobileDataState (p0!);
		}

		/// <summary>
		/// Write-only from managed code: only the Java setter is bound.
		/// </summary>
		[Register ("setMobileDataState", "(Ljava/lang/String;)V", "GetSetMobileDataState_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMobileDataState (string? p0)
		{
			const string __id = "setMobileDataState.(Ljava/lang/String;)V";
			// Created before the try so that the finally always has a reference to delete once the
			// call ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_setSpeedSamples_Ljava_util_ArrayList_J;
		static Delegate GetSetSpeedSamples_Ljava_util_ArrayList_JHandler ()
		{
			if (cb_setSpeedSamples_Ljava_util_ArrayList_J == null)
				cb_setSpeedSamples_Ljava_util_ArrayList_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_SetSpeedSamples_Ljava_util_ArrayList_J);
			return cb_setSpeedSamples_Ljava_util_ArrayList_J;
		}

		/// <summary>
		/// Takes two arguments: a Java ArrayList of TimedDataChunk and a Java long. The list is
		/// wrapped as an IList before both are passed to the virtual SetSpeedSamples.
		/// </summary>
		static void n_SetSpeedSamples_Ljava_util_ArrayList_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list wrapper is typed on TimedDataChunk, so its elements are read as managed
			// peers of that Java class.
			global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.TimedDataChunk?>? p0 = global::Android.Runtime.JavaList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.TimedDataChunk>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSpeedSamples (p0!, p1);
		}

		/// <summary>
		/// The signature "(Ljava/util/ArrayList;J)V" fixes the argument order: list first, long
		/// second. __args must follow that order.
		/// </summary>
		[Register ("setSpeedSamples", "(Ljava/util/ArrayList;J)V", "GetSetSpeedSamples_Ljava_util_ArrayList_JHandler")]
		public virtual unsafe void SetSpeedSamples (global::System.Collections.Generic.IList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.TimedDataChunk?>? p0, long p1)
		{
			const string __id = "setSpeedSamples.(Ljava/util/ArrayList;J)V";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Pelvaria.Mcc.Api.Scriptprocessor.Tasks.Download.TimedDataChunk>.ToLocalJniHandle (p0);
			try {
				// Two stack slots, filled in the order the Java signature lists the parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// As in SetJsonSpeedSamples, p0 stays reachable until the Java call has finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setTechnologyType_I;
		static Delegate GetSetTechnologyType_IHandler ()
		{
			if (cb_setTechnologyType_I == null)
				cb_setTechnologyType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTechnologyType_I);
			return cb_setTechnologyType_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int and goes straight to the virtual SetTechnologyType. No
		/// getter for it is bound here.
		/// </summary>
		static void n_SetTechnologyType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GetObject<DownloadTestResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetTechnologyType (p0);
		}

		/// <summary>
		/// Only the setter is bound. "I" in the signature is Java int.
		/// </summary>
		[Register ("setTechnologyType", "(I)V", "GetSetTechnologyType_IHandler")]
		public virtual unsafe void SetTechnologyType (int p0)
		{
			const string __id = "setTechnologyType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		override protected IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		override protected global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type table built once when the class initialises. It holds this Java class and
		/// caches the method IDs looked up through the "name.signature" strings used throughout
		/// this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/mcc/api/scriptprocessor/tasks/download/DownloadTestResult", typeof (DownloadTestResult));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor overload resolution")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "value created in constructor is not passed out of Java")]
		[Register (".ctor", "()V", "")]
		public unsafe DownloadTestResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this object already wraps a Java instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// Passing GetType() means a managed subclass gets an instance of its own Java type
			// rather than this base Java class.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is set before FinishCreateInstance, so calls back from the Java
			// constructor can find this managed object. TransferLocalRef lets the peer take over
			// the local reference.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, "()V", on the object that StartCreateInstance
			// obtained.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
