/*
 * Binds the Java class org.apache.commons.net.ntp.TimeInfo into .NET so managed code can read its
 * address, comments, delay, offset and return time, add a comment, and trigger computeDetails.
 * Managed-to-Java calls go through the shared static _members, which finds each Java virtual
 * method by a name-plus-JNI-signature key and invokes it on this object's Java peer.
 * Java-to-managed calls, used when a managed subclass overrides a member, enter through the static
 * n_ callbacks. Each Get...Handler method named in a Register attribute builds the delegate for
 * those callbacks lazily and caches it in a static field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ntp {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']"
	[Register ("org/apache/commons/net/ntp/TimeInfo", DoNotGenerateAcw=true)]
	public class TimeInfo : Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI handle of the Java TimeInfo class, taken from the same _members instance
		/// that every call in this class uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static _members so that the base Java.Lang.Object resolves JNI
			// members against org/apache/commons/net/ntp/TimeInfo rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the same class handle that class_ref returns, and ThresholdType gives its
			// managed counterpart; both are read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected TimeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until GetGetAddressHandler first runs; after that the same delegate is
		/// returned on every request.
		/// </summary>
		static Delegate cb_getAddress;
#pragma warning disable 0169
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Runs when Java calls getAddress on a managed subclass. The wrapper is looked up with
		/// DoNotTransfer because the reference belongs to the JNI caller, and the result is
		/// returned as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Address);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Net.InetAddress? Address {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']/method[@name='getAddress' and count(parameter)=0]"
			[Register ("getAddress", "()Ljava/net/InetAddress;", "GetGetAddressHandler")]
			get {
				// The key pairs the Java method name with its JNI signature: no parameters,
				// returning java.net.InetAddress.
				const string __id = "getAddress.()Ljava/net/InetAddress;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper; a null Java
				// result comes back as null, hence the nullable type.
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getComments;
#pragma warning disable 0169
		static Delegate GetGetCommentsHandler ()
		{
			if (cb_getComments == null)
				cb_getComments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComments);
			return cb_getComments;
		}

		static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed IList<string> into a Java List local reference before it is
			// handed back to Java.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Comments);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string>? Comments {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']/method[@name='getComments' and count(parameter)=0]"
			[Register ("getComments", "()Ljava/util/List;", "GetGetCommentsHandler")]
			get {
				const string __id = "getComments.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as an IList<string>, taking ownership of the
				// local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDelay;
#pragma warning disable 0169
		static Delegate GetGetDelayHandler ()
		{
			if (cb_getDelay == null)
				cb_getDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelay);
			return cb_getDelay;
		}

		static IntPtr n_GetDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Delay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the boxed java.lang.Long rather than long, so the Java side may return null
		/// here, and the same holds for Offset.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? Delay {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']/method[@name='getDelay' and count(parameter)=0]"
			[Register ("getDelay", "()Ljava/lang/Long;", "GetGetDelayHandler")]
			get {
				const string __id = "getDelay.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOffset;
#pragma warning disable 0169
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOffset);
			return cb_getOffset;
		}

		static IntPtr n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Offset);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Long? Offset {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']/method[@name='getOffset' and count(parameter)=0]"
			[Register ("getOffset", "()Ljava/lang/Long;", "GetGetOffsetHandler")]
			get {
				const string __id = "getOffset.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReturnTime;
#pragma warning disable 0169
		static Delegate GetGetReturnTimeHandler ()
		{
			if (cb_getReturnTime == null)
				cb_getReturnTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetReturnTime);
			return cb_getReturnTime;
		}

		/// <summary>
		/// Unlike the object getters, this callback returns the primitive value directly, because a
		/// JNI long (signature J) needs no handle conversion.
		/// </summary>
		static long n_GetReturnTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReturnTime;
		}
#pragma warning restore 0169

		public virtual unsafe long ReturnTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']/method[@name='getReturnTime' and count(parameter)=0]"
			[Register ("getReturnTime", "()J", "GetGetReturnTimeHandler")]
			get {
				const string __id = "getReturnTime.()J";
				// The getter for a primitive long result calls InvokeVirtualInt64Method and so
				// skips the GetObject wrapping used by the getters above.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_addComment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddComment_Ljava_lang_String_Handler ()
		{
			if (cb_addComment_Ljava_lang_String_ == null)
				cb_addComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddComment_Ljava_lang_String_);
			return cb_addComment_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the incoming Java string into a managed string without taking ownership of
		/// native_comment, which stays with the JNI caller.
		/// </summary>
		static void n_AddComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comment)
		{
			global::Org.Apache.Commons.Net.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? comment = global::Android.Runtime.JNIEnv.GetString (native_comment, JniHandleOwnership.DoNotTransfer);
			__this.AddComment (comment!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']/method[@name='addComment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addComment", "(Ljava/lang/String;)V", "GetAddComment_Ljava_lang_String_Handler")]
		public virtual unsafe void AddComment (string comment)
		{
			const string __id = "addComment.(Ljava/lang/String;)V";
			// NewString creates a local JNI reference, which must be released after the call.
			IntPtr native_comment = JNIEnv.NewString (comment);
			try {
				// One stack-allocated argument slot matches the single String parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_comment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs in finally so the local reference is deleted even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_comment);
			}
		}

		static Delegate cb_computeDetails;
#pragma warning disable 0169
		static Delegate GetComputeDetailsHandler ()
		{
			if (cb_computeDetails == null)
				cb_computeDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ComputeDetails);
			return cb_computeDetails;
		}

		/// <summary>
		/// Lets Java's computeDetails call reach a managed override on the wrapper for
		/// native__this.
		/// </summary>
		static void n_ComputeDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Ntp.TimeInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ntp.TimeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ComputeDetails ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.ntp']/class[@name='TimeInfo']/method[@name='computeDetails' and count(parameter)=0]"
		[Register ("computeDetails", "()V", "GetComputeDetailsHandler")]
		public virtual unsafe void ComputeDetails ()
		{
			const string __id = "computeDetails.()V";
			// Passes null for the arguments because the signature ()V takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Shared by all instances and read by every getter and method above; it binds the Java
		/// class name to this managed type and looks up each method ID from its key string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ntp/TimeInfo", typeof (TimeInfo));
	}
}
