/*
 * Wraps the Java class org.apache.commons.net.nntp.NewGroupsOrNewsQuery for .NET callers. A query
 * is built from a Calendar and a GMT flag. Newsgroups and distributions are then added to it, or
 * newsgroups omitted, by passing strings to the Java object. The read-only properties return the
 * strings the Java object reports back. Every call is made by name and JNI signature through one
 * static member table, and each temporary Java string is released before the method returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {

	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/NewGroupsOrNewsQuery", DoNotGenerateAcw=true)]
	public sealed class NewGroupsOrNewsQuery : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances, so the class and method lookups are cached once for this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/NewGroupsOrNewsQuery", typeof (NewGroupsOrNewsQuery));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Internal constructor that adopts an existing Java reference; transfer sets whether this
		/// wrapper owns it.
		/// </summary>
		internal NewGroupsOrNewsQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Calendar;Z)V", "")]
		public unsafe NewGroupsOrNewsQuery (global::Java.Util.Calendar? date, bool gmt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means a Java object exists for this wrapper, so none
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two arguments: the Calendar handle, or zero when date is null, and the GMT flag
				// as a JNI boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [1] = new JniArgumentValue (gmt);
				// Start, bind the handle, then finish. The finish step needs this wrapper already
				// bound to the new Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Calendar;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Calendar;Z)V", this, __args);
			} finally {
				// Keeps the date wrapper reachable until the Java constructor has returned, so its
				// handle cannot be released while it is still being used as an argument.
				GC.KeepAlive (date);
			}
		}

		public unsafe string? Date {
			[global::Android.Runtime.Register ("getDate", "()Ljava/lang/String;", "")] get {
				const string __id = "getDate.()Ljava/lang/String;";
				// The call is resolved by the name and signature in __id. The local reference to
				// the returned string is then owned and released by GetString.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Distributions {
			[global::Android.Runtime.Register ("getDistributions", "()Ljava/lang/String;", "")] get {
				const string __id = "getDistributions.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsGMT {
			[global::Android.Runtime.Register ("isGMT", "()Z", "")] get {
				const string __id = "isGMT.()Z";
				// "()Z" returns a Java boolean, which comes straight back as a C# bool with no
				// extra conversion.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe string? Newsgroups {
			[global::Android.Runtime.Register ("getNewsgroups", "()Ljava/lang/String;", "")] get {
				const string __id = "getNewsgroups.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Time {
			[global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "")] get {
				const string __id = "getTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("addDistribution", "(Ljava/lang/String;)V", "")]
		public unsafe void AddDistribution (string? distribution)
		{
			const string __id = "addDistribution.(Ljava/lang/String;)V";
			// The managed string becomes a temporary Java string. The finally block deletes its
			// local reference even if the Java call throws.
			IntPtr native_distribution = JNIEnv.NewString (distribution);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_distribution);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_distribution);
			}
		}

		[global::Android.Runtime.Register ("addNewsgroup", "(Ljava/lang/String;)V", "")]
		public unsafe void AddNewsgroup (string? newsgroup)
		{
			// Same marshalling as AddDistribution; only the Java method named in __id differs.
			const string __id = "addNewsgroup.(Ljava/lang/String;)V";
			IntPtr native_newsgroup = JNIEnv.NewString (newsgroup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newsgroup);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newsgroup);
			}
		}

		[global::Android.Runtime.Register ("omitNewsgroup", "(Ljava/lang/String;)V", "")]
		public unsafe void OmitNewsgroup (string? newsgroup)
		{
			const string __id = "omitNewsgroup.(Ljava/lang/String;)V";
			// Same pattern as AddNewsgroup, calling omitNewsgroup instead. The temporary string
			// reference is freed in the finally block.
			IntPtr native_newsgroup = JNIEnv.NewString (newsgroup);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newsgroup);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_newsgroup);
			}
		}
	}
}
