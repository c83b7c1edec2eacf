using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Commons.Net.Ftp {
	public partial class FTPClient : global::Org.Apache.Commons.Net.Ftp.FTP, global::Org.Apache.Commons.Net.Ftp.IConfigurable {
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI callback once and caches it in the static field. The field also keeps
		/// the delegate reachable while Java holds a pointer to it. The Register attribute names
		/// this method by string, so renaming it breaks the binding for managed overrides.
		/// </summary>
		static Delegate GetEnterRemotePassiveModeHandler ()
		{
			// The delegate type must match n_EnterRemotePassiveMode's parameters and bool return.
			// A mismatch fails when Java first calls in, not at compile time.
			if (cb_enterRemotePassiveMode is null)
				cb_enterRemotePassiveMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_EnterRemotePassiveMode);
			return cb_enterRemotePassiveMode;
		}

		/// <summary>
		/// Entry point Java uses to reach a managed override of EnterRemotePassiveMode.
		/// DoNotTransfer because the reference belongs to the caller's JNI frame and must not be
		/// deleted here.
		/// </summary>
		static bool n_EnterRemotePassiveMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override run. If that override calls base,
			// InvokeVirtualBooleanMethod reaches the Java implementation instead of coming back
			// through this handler, so it does not recurse.
			return __this.EnterRemotePassiveMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Sets the FTPClient to use the Extended Passive Mode for data transfers. <para> (corresponds to the EPSV command) </para> In general, this method should only be used after trying to use the more general Passive Mode with <see cref="M:org.apache.commons.net.ftp.FTPClient.EnterLocalPassiveMode" /> (The PASV command): <code> ftp.enterLocalPassiveMode(); if (!FTPReply.IsPositiveCompletion(ftp.getReplyCode()) {  ftp.enterRemotePassiveMode(); } </code></para>
		/// </summary>
		/// <returns>
		/// <para>True if successfully completed, false if not.</para>
		/// </returns>
		/// <java-name>
		/// enterRemotePassiveMode
		/// </java-name>
		[Register ("enterRemotePassiveMode", "()Z", "GetEnterRemotePassiveModeHandler")]
		public virtual unsafe bool EnterRemotePassiveMode ()
		{
			// Must match the Java method name and JNI signature exactly; "()Z" is no arguments and
			// a boolean result. A typo compiles but fails at method lookup.
			const string __id = "enterRemotePassiveMode.()Z";
			// No argument references are created, so there is nothing for a finally to release.
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetFeatureValue_Ljava_lang_String_Handler ()
		{
			if (cb_featureValue_Ljava_lang_String_ is null)
				cb_featureValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FeatureValue_Ljava_lang_String_);
			return cb_featureValue_Ljava_lang_String_;
		}

		static IntPtr n_FeatureValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning. It adds no null check, so FeatureValue
			// receives whatever string Java passed.
			var feature = Android.Runtime.JNIEnv.GetString (native_feature, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string from the managed result and returns its local reference to
			// Java.
			return Android.Runtime.JNIEnv.NewString (__this.FeatureValue (feature));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Determine the value associated with a feature</para>
		/// </summary>
		/// <java-name>
		/// featureValue
		/// </java-name>
		[Register ("featureValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetFeatureValue_Ljava_lang_String_Handler")]
		public virtual unsafe string? FeatureValue (string? feature)
		{
			// Created before the try so the finally always has this reference to delete. The Java
			// copy of the argument lives only for this call.
			IntPtr native_feature = Android.Runtime.JNIEnv.NewString (feature);
			const string __id = "featureValue.(Ljava/lang/String;)Ljava/lang/String;";
			try {
				// One slot per Java parameter. The count and order must follow the signature in
				// __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_feature);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString take over the returned reference, so it must not
				// be deleted again here.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the argument's local reference after every call stops repeated calls,
				// such as in a loop, from piling up local references in the current JNI frame.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_feature);
			}
		}

#pragma warning disable 0169
		static Delegate GetFeatureValues_Ljava_lang_String_Handler ()
		{
			if (cb_featureValues_Ljava_lang_String_ is null)
				cb_featureValues_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FeatureValues_Ljava_lang_String_);
			return cb_featureValues_Ljava_lang_String_;
		}

		static IntPtr n_FeatureValues_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var feature = Android.Runtime.JNIEnv.GetString (native_feature, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed string array into a Java String[] for return to Java.
			return Android.Runtime.JNIEnv.NewArray (__this.FeatureValues (feature));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Determine the values associated with a feature</para>
		/// </summary>
		/// <java-name>
		/// featureValues
		/// </java-name>
		[Register ("featureValues", "(Ljava/lang/String;)[Ljava/lang/String;", "GetFeatureValues_Ljava_lang_String_Handler")]
		public virtual unsafe string[]? FeatureValues (string? feature)
		{
			IntPtr native_feature = Android.Runtime.JNIEnv.NewString (feature);
			const string __id = "featureValues.(Ljava/lang/String;)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_feature);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// typeof(string) tells GetArray which managed element type to produce. The
				// returned Java array reference is taken over, not deleted here.
				return (string[]?) Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_feature);
			}
		}

#pragma warning disable 0169
		static Delegate GetFeaturesHandler ()
		{
			if (cb_features is null)
				cb_features = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Features);
			return cb_features;
		}

		/// <summary>
		/// Same callback shape as EnterRemotePassiveMode: no arguments and a bool passed straight
		/// back to Java.
		/// </summary>
		static bool n_Features (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Features ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Query the server for supported features. The server may optionally send back a list of its capabilities with the FEAT command. If this is supported then call this method to retrieve the list and populate an internal data structure.</para>
		/// </summary>
		/// <returns>
		/// <para>true if the FEAT command is supported</para>
		/// </returns>
		/// <java-name>
		/// features
		/// </java-name>
		[Register ("features", "()Z", "GetFeaturesHandler")]
		public virtual unsafe bool Features ()
		{
			const string __id = "features.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		// This method is obsolete, but we must preserve it.
		[Obsolete]
		static Delegate GetGetCslDebugHandler ()
		{
			// The Obsolete mark does not remove the registration. Java calls to getCslDebug on a
			// managed subclass still come through this handler.
			if (cb_getCslDebug is null)
				cb_getCslDebug = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCslDebug);
			return cb_getCslDebug;
		}

		// This method is obsolete, but we must preserve it.
		[Obsolete]
		static IntPtr n_GetCslDebug (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed int[] into a Java int array for the return value.
			return Android.Runtime.JNIEnv.NewArray (__this.GetCslDebug ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> If CSL debug is enabled, allow the FTPSClient to get the debug data.</para>
		/// </summary>
		/// <java-name>
		/// getCslDebug
		/// </java-name>
		[Obsolete ("deprecated")]
		[Register ("getCslDebug", "()[I", "GetGetCslDebugHandler")]
		public virtual unsafe int[]? GetCslDebug ()
		{
			const string __id = "getCslDebug.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Element type int matches "[I" in the signature. Asking for another type would
				// not match the Java array.
				return (int[]?) Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetListArguments_Ljava_lang_String_Handler ()
		{
			if (cb_getListArguments_Ljava_lang_String_ is null)
				cb_getListArguments_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetListArguments_Ljava_lang_String_);
			return cb_getListArguments_Ljava_lang_String_;
		}

		static IntPtr n_GetListArguments_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The path from Java is passed unchanged. The ! does not reject a null path.
			var pathname = Android.Runtime.JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.GetListArguments (pathname));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Internal method for retrieving list arguments. </para>
		/// </summary>
		/// <java-name>
		/// getListArguments
		/// </java-name>
		[Register ("getListArguments", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetListArguments_Ljava_lang_String_Handler")]
		protected virtual unsafe string? GetListArguments (string? pathname)
		{
			// GetListArguments is protected, but Java still reaches a managed override through its
			// handler, so an override changes the arguments Java uses when listing.
			IntPtr native_pathname = Android.Runtime.JNIEnv.NewString (pathname);
			const string __id = "getListArguments.(Ljava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetModificationTime_Ljava_lang_String_Handler ()
		{
			if (cb_getModificationTime_Ljava_lang_String_ is null)
				cb_getModificationTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetModificationTime_Ljava_lang_String_);
			return cb_getModificationTime_Ljava_lang_String_;
		}

		static IntPtr n_GetModificationTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pathname = Android.Runtime.JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.GetModificationTime (pathname));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Retrieves the current files modification time based on the specified file. This is obtained with the MDTM command.</para>
		/// </summary>
		/// <returns>
		/// <para>The last modification time for the file</para>
		/// </returns>
		/// <java-name>
		/// getModificationTime
		/// </java-name>
		[Register ("getModificationTime", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetModificationTime_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetModificationTime (string? pathname)
		{
			// Same string-argument pattern as FeatureValue: create, pass, then delete in finally.
			IntPtr native_pathname = Android.Runtime.JNIEnv.NewString (pathname);
			const string __id = "getModificationTime.(Ljava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSize_Ljava_lang_String_Handler ()
		{
			if (cb_getSize_Ljava_lang_String_ is null)
				cb_getSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSize_Ljava_lang_String_);
			return cb_getSize_Ljava_lang_String_;
		}

		static IntPtr n_GetSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pathname = Android.Runtime.JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.GetSize (pathname));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Retrieves the file size from the Server and returns it.</para>
		/// </summary>
		/// <returns>
		/// <para>The file size from the Server.</para>
		/// </returns>
		/// <java-name>
		/// getSize
		/// </java-name>
		[Register ("getSize", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSize_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetSize (string? pathname)
		{
			IntPtr native_pathname = Android.Runtime.JNIEnv.NewString (pathname);
			const string __id = "getSize.(Ljava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The server's reply comes back as a string, not a number, so callers parse the
				// size themselves.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetStatus_Ljava_lang_String_Handler ()
		{
			if (cb_getStatus_Ljava_lang_String_ is null)
				cb_getStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStatus_Ljava_lang_String_);
			return cb_getStatus_Ljava_lang_String_;
		}

		static IntPtr n_GetStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pathname = Android.Runtime.JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.NewString (__this.GetStatus (pathname));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Retrieves information about the items at the specified file/directory from the Server.</para>
		/// </summary>
		/// <returns>
		/// <para>The Server Response.</para>
		/// </returns>
		/// <java-name>
		/// getStatus
		/// </java-name>
		[Register ("getStatus", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStatus_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetStatus (string? pathname)
		{
			IntPtr native_pathname = Android.Runtime.JNIEnv.NewString (pathname);
			const string __id = "getStatus.(Ljava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Like GetSize, the result arrives as text, and ownership of the returned
				// reference passes to GetString.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetHasFeature_Ljava_lang_String_Handler ()
		{
			if (cb_hasFeature_Ljava_lang_String_ is null)
				cb_hasFeature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasFeature_Ljava_lang_String_);
			return cb_hasFeature_Ljava_lang_String_;
		}

		static bool n_HasFeature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var feature = Android.Runtime.JNIEnv.GetString (native_feature, JniHandleOwnership.DoNotTransfer)!;
			// Of the three HasFeature overloads, this handler binds only the one-string form; the
			// others have their own handlers and Register signatures.
			return __this.HasFeature (feature);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Queries the server for a supported feature, and returns its values (if any). Caches the feature list if this has not already been done</para>
		/// </summary>
		/// <returns>
		/// <para>true if the feature is present, i.e. an entry is found with the name and the{@link org.apache.commons.net.ftp.FTPClient#Features()} method returned true.</para>
		/// </returns>
		/// <java-name>
		/// hasFeature
		/// </java-name>
		[Register ("hasFeature", "(Ljava/lang/String;)Z", "GetHasFeature_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasFeature (string? feature)
		{
			IntPtr native_feature = Android.Runtime.JNIEnv.NewString (feature);
			const string __id = "hasFeature.(Ljava/lang/String;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_feature);
				// A boolean result carries no reference, so only the argument string needs
				// releasing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_feature);
			}
		}

#pragma warning disable 0169
		static Delegate GetHasFeature_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_hasFeature_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_hasFeature_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_HasFeature_Ljava_lang_String_Ljava_lang_String_);
			return cb_hasFeature_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_HasFeature_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are read in signature order, feature then value, matching the overload
			// with two strings.
			var feature = Android.Runtime.JNIEnv.GetString (native_feature, JniHandleOwnership.DoNotTransfer)!;
			var value = Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFeature (feature, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Queries the server for a supported feature with particular value, for example "AUTH SSL" or "AUTH TLS". Caches the feature list if this has not already been done</para>
		/// </summary>
		/// <returns>
		/// <para>
		/// true if the feature is present, i.e. an entry is found with the name and the value (if provided)</para>
		/// </returns>
		/// <java-name>
		/// hasFeature
		/// </java-name>
		[Register ("hasFeature", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetHasFeature_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasFeature (string? feature, string? value)
		{
			// Both strings are created before the try, and the finally deletes them in the same
			// order.
			IntPtr native_feature = Android.Runtime.JNIEnv.NewString (feature);
			IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
			const string __id = "hasFeature.(Ljava/lang/String;Ljava/lang/String;)Z";
			try {
				// Two slots in signature order: feature first, value second. Swapping them still
				// compiles but sends the value as the feature name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_feature);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_feature);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		static Delegate GetHasFeature_Lorg_apache_commons_net_ftp_FTPCmd_Handler ()
		{
			if (cb_hasFeature_Lorg_apache_commons_net_ftp_FTPCmd_ is null)
				cb_hasFeature_Lorg_apache_commons_net_ftp_FTPCmd_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasFeature_Lorg_apache_commons_net_ftp_FTPCmd_);
			return cb_hasFeature_Lorg_apache_commons_net_ftp_FTPCmd_;
		}

		static bool n_HasFeature_Lorg_apache_commons_net_ftp_FTPCmd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The FTPCmd argument is wrapped as a managed object instead of read as a string, with
			// DoNotTransfer because the reference belongs to Java's call frame.
			var feature = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPCmd> (native_feature, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFeature (feature);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Queries the server for a supported feature <para>This form of cmd should only be used with unary commands.</para> <para>The form of feature is that used to issue the command, i.e. the string that follows the FEAT prefix in the test field of the feature.</para> <para> Caches the feature list if this has not already been done</para></para>
		/// </summary>
		/// <returns>
		/// <para>true if the feature is present, i.e. an entry is found with the name and the{@link org.apache.commons.net.ftp.FTPClient#Features()} method returned true.</para>
		/// </returns>
		/// <java-name>
		/// hasFeature
		/// </java-name>
		[Register ("hasFeature", "(Lorg/apache/commons/net/ftp/FTPCmd;)Z", "GetHasFeature_Lorg_apache_commons_net_ftp_FTPCmd_Handler")]
		public virtual unsafe bool HasFeature (global::Org.Apache.Commons.Net.Ftp.FTPCmd? feature)
		{
			const string __id = "hasFeature.(Lorg/apache/commons/net/ftp/FTPCmd;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null FTPCmd goes to Java as a null reference. Otherwise the wrapper's existing
				// handle is passed, so no local reference is created here and none needs deleting
				// in finally.
				__args [0] = new JniArgumentValue ((feature is null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the FTPCmd wrapper reachable until the JNI call returns. If it were
				// collected earlier, its handle could be released while Java is still using it.
				global::System.GC.KeepAlive (feature);
			}
		}

#pragma warning disable 0169
		static Delegate GetInitiateListParsingHandler ()
		{
			if (cb_initiateListParsing is null)
				cb_initiateListParsing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InitiateListParsing);
			return cb_initiateListParsing;
		}

		static IntPtr n_InitiateListParsing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the engine's Java object. The
			// managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.InitiateListParsing ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Initiate list parsing for files in the default directory.</para>
		/// </summary>
		/// <returns>
		/// <para>engine</para>
		/// </returns>
		/// <java-name>
		/// initiateListParsing
		/// </java-name>
		[Register ("initiateListParsing", "()Lorg/apache/commons/net/ftp/FTPListParseEngine;", "GetInitiateListParsingHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine? InitiateListParsing ()
		{
			const string __id = "initiateListParsing.()Lorg/apache/commons/net/ftp/FTPListParseEngine;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference, so it
				// is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetInitiateListParsing_Ljava_lang_String_Handler ()
		{
			if (cb_initiateListParsing_Ljava_lang_String_ is null)
				cb_initiateListParsing_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitiateListParsing_Ljava_lang_String_);
			return cb_initiateListParsing_Ljava_lang_String_;
		}

		static IntPtr n_InitiateListParsing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pathname = Android.Runtime.JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InitiateListParsing (pathname));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Initiate list parsing for a particular file or directory.</para>
		/// </summary>
		/// <returns>
		/// <para>engine</para>
		/// </returns>
		/// <java-name>
		/// initiateListParsing
		/// </java-name>
		[Register ("initiateListParsing", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPListParseEngine;", "GetInitiateListParsing_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine? InitiateListParsing (string? pathname)
		{
			IntPtr native_pathname = Android.Runtime.JNIEnv.NewString (pathname);
			const string __id = "initiateListParsing.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPListParseEngine;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetInitiateListParsing_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initiateListParsing_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_initiateListParsing_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InitiateListParsing_Ljava_lang_String_Ljava_lang_String_);
			return cb_initiateListParsing_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// parserKey comes first and pathname second, as in the Java signature. Both are plain
		/// strings, so a swapped order compiles without error.
		/// </summary>
		static IntPtr n_InitiateListParsing_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parserKey, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parserKey = Android.Runtime.JNIEnv.GetString (native_parserKey, JniHandleOwnership.DoNotTransfer)!;
			var pathname = Android.Runtime.JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InitiateListParsing (parserKey, pathname));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Initiate list parsing using a given "parserKey", for a particular file or directory.</para>
		/// </summary>
		/// <returns>
		/// <para>engine</para>
		/// </returns>
		/// <java-name>
		/// initiateListParsing
		/// </java-name>
		[Register ("initiateListParsing", "(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPListParseEngine;", "GetInitiateListParsing_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine InitiateListParsing (string? parserKey, string? pathname)
		{
			// Argument order must match "(Ljava/lang/String;Ljava/lang/String;)". Passing the path
			// first would send it as the parser key.
			IntPtr native_parserKey = Android.Runtime.JNIEnv.NewString (parserKey);
			IntPtr native_pathname = Android.Runtime.JNIEnv.NewString (pathname);
			const string __id = "initiateListParsing.(Ljava/lang/String;Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPListParseEngine;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parserKey);
				__args [1] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_parserKey);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetInitiateMListParsingHandler ()
		{
			if (cb_initiateMListParsing is null)
				cb_initiateMListParsing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InitiateMListParsing);
			return cb_initiateMListParsing;
		}

		/// <summary>
		/// Handler for the parameterless MList form. It is separate from the list-parsing handlers
		/// because the Java method name differs.
		/// </summary>
		static IntPtr n_InitiateMListParsing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InitiateMListParsing ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Initiate list parsing for files in the default directory.</para>
		/// </summary>
		/// <returns>
		/// <para>engine</para>
		/// </returns>
		/// <java-name>
		/// initiateMListParsing
		/// </java-name>
		[Register ("initiateMListParsing", "()Lorg/apache/commons/net/ftp/FTPListParseEngine;", "GetInitiateMListParsingHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine? InitiateMListParsing ()
		{
			const string __id = "initiateMListParsing.()Lorg/apache/commons/net/ftp/FTPListParseEngine;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetInitiateMListParsing_Ljava_lang_String_Handler ()
		{
			if (cb_initiateMListParsing_Ljava_lang_String_ is null)
				cb_initiateMListParsing_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitiateMListParsing_Ljava_lang_String_);
			return cb_initiateMListParsing_Ljava_lang_String_;
		}

		static IntPtr n_InitiateMListParsing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pathname)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pathname = Android.Runtime.JNIEnv.GetString (native_pathname, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InitiateMListParsing (pathname));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para> Initiate list parsing for a particular file or directory.</para>
		/// </summary>
		/// <returns>
		/// <para>engine</para>
		/// </returns>
		/// <java-name>
		/// initiateMListParsing
		/// </java-name>
		[Register ("initiateMListParsing", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPListParseEngine;", "GetInitiateMListParsing_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine? InitiateMListParsing (string? pathname)
		{
			// Same pattern as InitiateListParsing with a path: the path string is released in
			// finally, and the engine reference is handed to the wrapper.
			IntPtr native_pathname = Android.Runtime.JNIEnv.NewString (pathname);
			const string __id = "initiateMListParsing.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPListParseEngine;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPListParseEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

#pragma warning disable 0169
		static Delegate GetListDirectoriesHandler ()
		{
			if (cb_listDirectories is null)
				cb_listDirectories = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ListDirectories);
			return cb_listDirectories;
		}

		static IntPtr n_ListDirectories (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java FTPFile[] from the peers of the managed FTPFile objects for return to
			// Java.
			return Android.Runtime.JNIEnv.NewArray (__this.ListDirectories ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Using the default system autodetect mechanism, obtain a list of directories contained in the current working directory.</para> <para> This information is obtained by parsing the output of the <code>LIST</code> command.</para>
		/// </summary>
		/// <returns>
		/// <para> the list of directories contained in the current directory in the format determined by the autodetection mechanism</para>
		/// </returns>
		/// <java-name>
		/// listDirectories
		/// </java-name>
		[Register ("listDirectories", "()[Lorg/apache/commons/net/ftp/FTPFile;", "GetListDirectoriesHandler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile[] ListDirectories ()
		{
			const string __id = "listDirectories.()[Lorg/apache/commons/net/ftp/FTPFile;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// typeof(FTPFile) makes GetArray wrap each Java element as a managed FTPFile.
				return (global::Org.Apache.Commons.Net.Ftp.FTPFile[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Net.Ftp.FTPFile));
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetListDirectories_Ljava_lang_String_Handler ()
		{
			if (cb_listDirectories_Ljava_lang_String_ is null)
				cb_listDirectories_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ListDirectories_Ljava_lang_String_);
			return cb_listDirectories_Ljava_lang_String_;
		}

		/// <summary>
		/// native_parent is read as a string path, and ListDirectories receives it as given.
		/// </summary>
		static IntPtr n_ListDirectories_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
		{
			var __this = global::Java.Lang.Object.GetObject<FTPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parent = Android.Runtime.JNIEnv.GetString (native_parent, JniHandleOwnership.DoNotTransfer)!;
			// The managed overload with a parent path is called, and its FTPFile array is turned
			// back into a Java array.
			return Android.Runtime.JNIEnv.NewArray (__this.ListDirectories (parent));
		}
#pragma warning restore 0169
	}
}
