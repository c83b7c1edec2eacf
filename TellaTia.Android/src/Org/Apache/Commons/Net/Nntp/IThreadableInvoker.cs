/*
 * Lets .NET call a Java object that is known only through the Threadable interface. It also lets
 * Java call back into .NET objects that implement it. Each interface member comes in two halves.
 * An instance method looks up the Java method ID once on the object's own class, caches it in a
 * per-instance field, and then calls through JNI. A static n_ callback finds the .NET object
 * behind a native this pointer, calls the member, and converts the result back to a JNI value.
 * Each Get...Handler method creates the delegate for its callback on first request and then reuses
 * it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/Threadable", DoNotGenerateAcw=true)]
	internal class IThreadableInvoker : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Nntp.IThreadable {

		/// <summary>
		/// This table resolves the Threadable interface itself. Validate uses it for the instance
		/// check, and it also backs JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/Threadable", typeof (IThreadableInvoker));

		static IntPtr java_class_ref {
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
			// Returns the per-instance concrete class rather than the interface class, matching
			// the class that method IDs are looked up on.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the concrete Java class of the wrapped object. The constructor
		/// sets it, every GetMethodID call below uses it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IThreadable? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Passes through to Java.Lang.Object.GetObject with the same handle and ownership,
			// typed as IThreadable.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base-constructor call, before any wrapper exists. A handle
			// whose object does not implement Threadable throws InvalidCastException that names
			// the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'org.apache.commons.net.nntp.Threadable'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero, and resetting to zero afterwards, keeps a repeated Dispose from
			// deleting the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThreadableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current native
			// frame. It is promoted to a global reference so the cached class outlives this call,
			// and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isDummy;
		static Delegate GetIsDummyHandler ()
		{
			// The delegate is created lazily and without locking. If two threads arrive together,
			// both may create one and the last assignment is kept.
			if (cb_isDummy == null)
				cb_isDummy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDummy);
			return cb_isDummy;
		}

		static bool n_IsDummy (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming this belongs to the Java caller, so DoNotTransfer leaves its ownership
			// there. The ! asserts that a managed object is found for it.
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDummy;
		}

#pragma warning disable 0169
		IntPtr id_isDummy;
		public unsafe bool IsDummy {
			get {
				// "()Z" means no arguments and a boolean result. The ID is cached per wrapper, so
				// only the first read of IsDummy pays for the lookup.
				if (id_isDummy == IntPtr.Zero)
					id_isDummy = JNIEnv.GetMethodID (class_ref, "isDummy", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDummy);
			}
		}
#pragma warning restore 0169

		static Delegate? cb_makeDummy;
		static Delegate GetMakeDummyHandler ()
		{
			if (cb_makeDummy == null)
				cb_makeDummy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MakeDummy);
			return cb_makeDummy;
		}

		static IntPtr n_MakeDummy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a local reference that the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.MakeDummy ());
		}

#pragma warning disable 0169
		IntPtr id_makeDummy;
		public unsafe global::Org.Apache.Commons.Net.Nntp.IThreadable? MakeDummy ()
		{
			if (id_makeDummy == IntPtr.Zero)
				id_makeDummy = JNIEnv.GetMethodID (class_ref, "makeDummy", "()Lorg/apache/commons/net/nntp/Threadable;");
			// The object returned by CallObjectMethod is a new local reference; TransferLocalRef
			// gives ownership of it to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_makeDummy), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		static Delegate? cb_messageThreadId;
		static Delegate GetMessageThreadIdHandler ()
		{
			if (cb_messageThreadId == null)
				cb_messageThreadId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MessageThreadId);
			return cb_messageThreadId;
		}

		static IntPtr n_MessageThreadId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString converts the managed string into a new Java string, which is returned to
			// Java as a local reference.
			return JNIEnv.NewString (__this.MessageThreadId ());
		}

#pragma warning disable 0169
		IntPtr id_messageThreadId;
		public unsafe string? MessageThreadId ()
		{
			if (id_messageThreadId == IntPtr.Zero)
				id_messageThreadId = JNIEnv.GetMethodID (class_ref, "messageThreadId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_messageThreadId), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		static Delegate? cb_messageThreadReferences;
		static Delegate GetMessageThreadReferencesHandler ()
		{
			if (cb_messageThreadReferences == null)
				cb_messageThreadReferences = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MessageThreadReferences);
			return cb_messageThreadReferences;
		}

		static IntPtr n_MessageThreadReferences (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java String[] from the managed array so the result can cross back
			// to the Java caller.
			return JNIEnv.NewArray (__this.MessageThreadReferences ());
		}

#pragma warning disable 0169
		IntPtr id_messageThreadReferences;
		public unsafe string[]? MessageThreadReferences ()
		{
			if (id_messageThreadReferences == IntPtr.Zero)
				id_messageThreadReferences = JNIEnv.GetMethodID (class_ref, "messageThreadReferences", "()[Ljava/lang/String;");
			// GetArray takes ownership of the returned Java array reference and converts it to a
			// managed array of string elements.
			return (string[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_messageThreadReferences), JniHandleOwnership.TransferLocalRef, typeof (string));
		}
#pragma warning restore 0169

		static Delegate? cb_setChild_Lorg_apache_commons_net_nntp_Threadable_;
		static Delegate GetSetChild_Lorg_apache_commons_net_nntp_Threadable_Handler ()
		{
			if (cb_setChild_Lorg_apache_commons_net_nntp_Threadable_ == null)
				cb_setChild_Lorg_apache_commons_net_nntp_Threadable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetChild_Lorg_apache_commons_net_nntp_Threadable_);
			return cb_setChild_Lorg_apache_commons_net_nntp_Threadable_;
		}

		static void n_SetChild_Lorg_apache_commons_net_nntp_Threadable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also belongs to the Java caller, so it is looked up with
			// DoNotTransfer and not released here.
			global::Org.Apache.Commons.Net.Nntp.IThreadable? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetChild (p0);
		}

#pragma warning disable 0169
		IntPtr id_setChild_Lorg_apache_commons_net_nntp_Threadable_;
		public unsafe void SetChild (global::Org.Apache.Commons.Net.Nntp.IThreadable? p0)
		{
			if (id_setChild_Lorg_apache_commons_net_nntp_Threadable_ == IntPtr.Zero)
				id_setChild_Lorg_apache_commons_net_nntp_Threadable_ = JNIEnv.GetMethodID (class_ref, "setChild", "(Lorg/apache/commons/net/nntp/Threadable;)V");
			// One JValue slot on the stack holds the argument. A null child is passed as a zero
			// handle, which reaches Java as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setChild_Lorg_apache_commons_net_nntp_Threadable_, __args);
		}
#pragma warning restore 0169

		static Delegate? cb_setNext_Lorg_apache_commons_net_nntp_Threadable_;
		static Delegate GetSetNext_Lorg_apache_commons_net_nntp_Threadable_Handler ()
		{
			if (cb_setNext_Lorg_apache_commons_net_nntp_Threadable_ == null)
				cb_setNext_Lorg_apache_commons_net_nntp_Threadable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNext_Lorg_apache_commons_net_nntp_Threadable_);
			return cb_setNext_Lorg_apache_commons_net_nntp_Threadable_;
		}

		static void n_SetNext_Lorg_apache_commons_net_nntp_Threadable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Commons.Net.Nntp.IThreadable? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNext (p0);
		}

#pragma warning disable 0169
		IntPtr id_setNext_Lorg_apache_commons_net_nntp_Threadable_;
		public unsafe void SetNext (global::Org.Apache.Commons.Net.Nntp.IThreadable? p0)
		{
			if (id_setNext_Lorg_apache_commons_net_nntp_Threadable_ == IntPtr.Zero)
				id_setNext_Lorg_apache_commons_net_nntp_Threadable_ = JNIEnv.GetMethodID (class_ref, "setNext", "(Lorg/apache/commons/net/nntp/Threadable;)V");
			JValue* __args = stackalloc JValue [1];
			// Marshalled the same way as SetChild: a null next node becomes a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setNext_Lorg_apache_commons_net_nntp_Threadable_, __args);
		}
#pragma warning restore 0169

		static Delegate? cb_simplifiedSubject;
		static Delegate GetSimplifiedSubjectHandler ()
		{
			if (cb_simplifiedSubject == null)
				cb_simplifiedSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SimplifiedSubject);
			return cb_simplifiedSubject;
		}

		static IntPtr n_SimplifiedSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SimplifiedSubject ());
		}

#pragma warning disable 0169
		IntPtr id_simplifiedSubject;
		public unsafe string? SimplifiedSubject ()
		{
			if (id_simplifiedSubject == IntPtr.Zero)
				id_simplifiedSubject = JNIEnv.GetMethodID (class_ref, "simplifiedSubject", "()Ljava/lang/String;");
			// "()Ljava/lang/String;" means no arguments and a String result. GetString owns and
			// releases the returned local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_simplifiedSubject), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		static Delegate? cb_subjectIsReply;
		static Delegate GetSubjectIsReplyHandler ()
		{
			if (cb_subjectIsReply == null)
				cb_subjectIsReply = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SubjectIsReply);
			return cb_subjectIsReply;
		}

		static bool n_SubjectIsReply (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.Nntp.IThreadable __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SubjectIsReply ();
		}

#pragma warning disable 0169
		IntPtr id_subjectIsReply;
		public unsafe bool SubjectIsReply ()
		{
			if (id_subjectIsReply == IntPtr.Zero)
				id_subjectIsReply = JNIEnv.GetMethodID (class_ref, "subjectIsReply", "()Z");
			// Calls the Java boolean method directly on the wrapped object, using the method ID
			// cached on the concrete class.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_subjectIsReply);
		}
#pragma warning restore 0169
	}
}
