/*
 * Wraps the Java Threader from the NNTP package, whose thread method takes IThreadable messages in
 * one of three forms and returns one IThreadable. The Iterable overload passes the wrapper's
 * handle through unchanged. The List overload builds a temporary Java list reference and deletes
 * it after the call. The deprecated array overload builds a Java array and copies its contents
 * back into the managed array after the call. Each overload has an n_ handler that converts the
 * Java argument to the matching managed type, so Java can reach a managed override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {
	/// <summary>
	/// DoNotGenerateAcw = true tells the Android build to use the existing Java class instead of
	/// emitting a Java wrapper for this type.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/Threader", DoNotGenerateAcw=true)]
	public class Threader : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class and for the three thread signatures, which differ only
		/// in argument type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/Threader", typeof (Threader));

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
		/// Used when the runtime wraps an existing Java Threader; transfer decides ownership of the
		/// reference.
		/// </summary>
		protected Threader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Threader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so this instance adopts it instead of creating a new
			// Java Threader.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object for this runtime type and binds it with SetHandle before
			// FinishCreateInstance runs.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to thread(Iterable) on a managed override.
		/// </summary>
		private static Delegate cb_thread_Ljava_lang_Iterable_;
#pragma warning disable 0169
		private static Delegate GetThread_Ljava_lang_Iterable_Handler ()
		{
			if (cb_thread_Ljava_lang_Iterable_ == null)
				cb_thread_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Thread_Ljava_lang_Iterable_);
			return cb_thread_Ljava_lang_Iterable_;
		}

		private static IntPtr n_Thread_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.Threader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java handle as IIterable; a zero handle gives null.
			var messages = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_messages, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the Java caller a new local reference to the managed result.
			return JNIEnv.ToLocalJniHandle (__this.Thread (messages));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("thread", "(Ljava/lang/Iterable;)Lorg/apache/commons/net/nntp/Threadable;", "GetThread_Ljava_lang_Iterable_Handler")]
		public virtual unsafe IThreadable Thread (global::Java.Lang.IIterable? messages)
		{
			const string __id = "thread.(Ljava/lang/Iterable;)Lorg/apache/commons/net/nntp/Threadable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An IIterable already carries a Java handle, so it is passed as is, with null as
				// zero.
				__args [0] = new JniArgumentValue ((messages == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messages).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference and hands it back as
				// IThreadable.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the messages wrapper alive until Java is done with its handle.
				GC.KeepAlive (messages);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to thread(List) on a managed override.
		/// </summary>
		private static Delegate cb_thread_Ljava_util_List_;
#pragma warning disable 0169
		private static Delegate GetThread_Ljava_util_List_Handler ()
		{
			if (cb_thread_Ljava_util_List_ == null)
				cb_thread_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Thread_Ljava_util_List_);
			return cb_thread_Ljava_util_List_;
		}

		private static IntPtr n_Thread_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.Threader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java list as a managed IList<IThreadable> without taking
			// ownership of the handle.
			var messages = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Net.Nntp.IThreadable>.FromJniHandle (native_messages, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Thread (messages));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("thread", "(Ljava/util/List;)Lorg/apache/commons/net/nntp/Threadable;", "GetThread_Ljava_util_List_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Nntp.IThreadable Thread (global::System.Collections.Generic.IList<global::Org.Apache.Commons.Net.Nntp.IThreadable> messages)
		{
			const string __id = "thread.(Ljava/util/List;)Lorg/apache/commons/net/nntp/Threadable;";
			// Produces a local reference to a Java list holding messages; it must be deleted once
			// the call returns, which the finally block does.
			var native_messages = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Net.Nntp.IThreadable>.ToLocalJniHandle (messages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messages);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary list reference on both the normal and the failing path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messages);
				GC.KeepAlive (messages);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the deprecated array overload.
		/// </summary>
		private static Delegate cb_thread_arrayLorg_apache_commons_net_nntp_Threadable_;
#pragma warning disable 0169
		[Obsolete]
		private static Delegate GetThread_arrayLorg_apache_commons_net_nntp_Threadable_Handler ()
		{
			if (cb_thread_arrayLorg_apache_commons_net_nntp_Threadable_ == null)
				cb_thread_arrayLorg_apache_commons_net_nntp_Threadable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Thread_arrayLorg_apache_commons_net_nntp_Threadable_);
			return cb_thread_arrayLorg_apache_commons_net_nntp_Threadable_;
		}

		[Obsolete]
		private static IntPtr n_Thread_arrayLorg_apache_commons_net_nntp_Threadable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messages)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.Threader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java array into a managed IThreadable array.
			var messages = (global::Org.Apache.Commons.Net.Nntp.IThreadable[]?) JNIEnv.GetArray (native_messages, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Commons.Net.Nntp.IThreadable));
			// The null-forgiving operator passes the converted array on even though GetArray is
			// typed to allow null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Thread (messages!));
			// Copies the managed array back into the Java array, so element changes made by a
			// managed override reach the Java caller.
			if (messages != null)
				JNIEnv.CopyArray (messages, native_messages);
			return __ret;
		}
#pragma warning restore 0169

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("thread", "([Lorg/apache/commons/net/nntp/Threadable;)Lorg/apache/commons/net/nntp/Threadable;", "GetThread_arrayLorg_apache_commons_net_nntp_Threadable_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Net.Nntp.IThreadable Thread (global::Org.Apache.Commons.Net.Nntp.IThreadable[] messages)
		{
			const string __id = "thread.([Lorg/apache/commons/net/nntp/Threadable;)Lorg/apache/commons/net/nntp/Threadable;";
			// Builds a Java array from messages for the call.
			var native_messages = JNIEnv.NewArray (messages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messages);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in the other overloads, the returned local reference is taken over and
				// wrapped as IThreadable.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Nntp.IThreadable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs after the call returns or throws, so changes Java made to the array
				// elements reach the managed array; it is skipped for a null array.
				if (messages != null) {
					JNIEnv.CopyArray (native_messages, messages);
					JNIEnv.DeleteLocalRef (native_messages);
				}
				// Keeps the managed array alive until the copy-back has finished.
				GC.KeepAlive (messages);
			}
		}
	}
}
