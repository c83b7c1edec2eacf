/*
 * Wraps the Java CopyStreamAdapter so managed code can register and remove copy stream listeners
 * and report transfer progress to it through JNI. Each public method packs its arguments into a
 * stack array of JniArgumentValue. It then calls the Java method whose signature is in its __id,
 * through the shared _members table. The reverse path runs when Java calls one of these methods on
 * an object whose managed class overrides it: the Register attribute names a handler getter, the
 * getter caches a delegate to the matching n_ method, and that method finds the managed wrapper
 * and calls the public virtual method. Object arguments travel as JNI handles, and a null is sent
 * as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.IO {
	/// <summary>
	/// Relays copy stream events to the listeners registered with it.
	/// </summary>
	//
	// Java adaptor class for interface
	// 'CopyStreamListener'.
	[global::Android.Runtime.Register ("org/apache/commons/net/io/CopyStreamAdapter", DoNotGenerateAcw = true)]
	public class CopyStreamAdapter : global::Java.Lang.Object, global::Org.Apache.Commons.Net.IO.ICopyStreamListener {
		/// <summary>
		/// Shared by every instance: it resolves the Java class and looks up each method by the
		/// __id signature strings below, and every property and call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/io/CopyStreamAdapter", typeof (CopyStreamAdapter));

		/// <summary>
		/// Raw JNI handle of the Java class, for internal callers that need the class reference
		/// itself.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected CopyStreamAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamAdapter' or (@managedGet='true' and @name='CopyStreamAdapter')]/constructor[@name='CopyStreamAdapter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CopyStreamAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the instance is already bound to a Java object, as when
			// Java created it and the runtime is building its managed peer, so no second Java
			// object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts creating the Java object for this instance's runtime type; SetHandle then
			// binds the returned local reference to this wrapper before FinishCreateInstance
			// completes construction.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of addCopyStreamListener; it stays null
		/// until the handler getter first runs.
		/// </summary>
		private static Delegate cb_addCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute on AddCopyStreamListener rather than
		/// by any direct call, which is why warning 0169 is disabled around this block.
		/// </summary>
		private static Delegate GetAddCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_Handler ()
		{
			// Creates the delegate on first use only; later calls return the same cached instance.
			if (cb_addCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ == null)
				cb_addCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_);
			return cb_addCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_;
		}

		/// <summary>
		/// Entry point when Java calls addCopyStreamListener on an object whose managed class
		/// overrides AddCopyStreamListener.
		/// </summary>
		private static void n_AddCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Both handles are borrowed from the JNI call (DoNotTransfer), so the wrappers neither
			// own nor release them; a zero listener handle gives a null listener.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.ICopyStreamListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override runs rather than this class's Java-calling
			// body.
			__this.AddCopyStreamListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamAdapter' or (@managedGet='true' and @name='CopyStreamAdapter')]/method[@name='addCopyStreamListener' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.io.CopyStreamListener']]"
		[global::Android.Runtime.Register ("addCopyStreamListener", "(Lorg/apache/commons/net/io/CopyStreamListener;)V", "GetAddCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_Handler")]
		public virtual unsafe void AddCopyStreamListener (global::Org.Apache.Commons.Net.IO.ICopyStreamListener? listener)
		{
			const string __id = "addCopyStreamListener.(Lorg/apache/commons/net/io/CopyStreamListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the Java call returns, so garbage
				// collection cannot release its handle while Java is still using it.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the three-number bytesTransferred overload, filled on first use.
		/// </summary>
		private static Delegate cb_bytesTransferred_JIJ;
#pragma warning disable 0169
		private static Delegate GetBytesTransferred_JIJHandler ()
		{
			if (cb_bytesTransferred_JIJ == null)
				cb_bytesTransferred_JIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIJ_V) n_BytesTransferred_JIJ);
			return cb_bytesTransferred_JIJ;
		}

		/// <summary>
		/// Java passes the long, int and long values directly, so only the instance handle needs a
		/// lookup.
		/// </summary>
		private static void n_BytesTransferred_JIJ (IntPtr jnienv, IntPtr native__this, long totalBytesTransferred, int bytesTransferred, long streamSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BytesTransferred (totalBytesTransferred, bytesTransferred, streamSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamAdapter' or (@managedGet='true' and @name='CopyStreamAdapter')]/method[@name='bytesTransferred' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("bytesTransferred", "(JIJ)V", "GetBytesTransferred_JIJHandler")]
		public virtual unsafe void BytesTransferred (long totalBytesTransferred, int bytesTransferred, long streamSize)
		{
			// The signature (JIJ)V means long running total, int for this step, long stream size
			// and no return value; the argument slots below must follow that order.
			const string __id = "bytesTransferred.(JIJ)V";
			// There are no object arguments, so nothing has to be kept alive and no try/finally is
			// needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (totalBytesTransferred);
			__args [1] = new JniArgumentValue (bytesTransferred);
			__args [2] = new JniArgumentValue (streamSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the event overload of bytesTransferred.
		/// </summary>
		private static Delegate cb_bytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_;
#pragma warning disable 0169
		private static Delegate GetBytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_Handler ()
		{
			if (cb_bytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_ == null)
				cb_bytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_);
			return cb_bytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_;
		}

		/// <summary>
		/// Entry point when Java passes a whole CopyStreamEvent to a managed override.
		/// </summary>
		private static void n_BytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The event handle is borrowed from Java; a zero handle gives a null event.
			var e = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.BytesTransferred (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamAdapter' or (@managedGet='true' and @name='CopyStreamAdapter')]/method[@name='bytesTransferred' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.io.CopyStreamEvent']]"
		[global::Android.Runtime.Register ("bytesTransferred", "(Lorg/apache/commons/net/io/CopyStreamEvent;)V", "GetBytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_Handler")]
		public virtual unsafe void BytesTransferred (global::Org.Apache.Commons.Net.IO.CopyStreamEvent? e)
		{
			const string __id = "bytesTransferred.(Lorg/apache/commons/net/io/CopyStreamEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event goes to Java as a zero handle.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the event wrapper alive until Java has finished with its handle.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of removeCopyStreamListener.
		/// </summary>
		private static Delegate cb_removeCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_;
#pragma warning disable 0169
		private static Delegate GetRemoveCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_Handler ()
		{
			if (cb_removeCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ == null)
				cb_removeCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_);
			return cb_removeCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_;
		}

		/// <summary>
		/// Mirrors the add handler: it wraps the borrowed handles and makes a virtual call to
		/// RemoveCopyStreamListener.
		/// </summary>
		private static void n_RemoveCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.ICopyStreamListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCopyStreamListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamAdapter' or (@managedGet='true' and @name='CopyStreamAdapter')]/method[@name='removeCopyStreamListener' and count(parameter)=1 and parameter[1][@type='org.apache.commons.net.io.CopyStreamListener']]"
		[global::Android.Runtime.Register ("removeCopyStreamListener", "(Lorg/apache/commons/net/io/CopyStreamListener;)V", "GetRemoveCopyStreamListener_Lorg_apache_commons_net_io_CopyStreamListener_Handler")]
		public virtual unsafe void RemoveCopyStreamListener (global::Org.Apache.Commons.Net.IO.ICopyStreamListener? listener)
		{
			const string __id = "removeCopyStreamListener.(Lorg/apache/commons/net/io/CopyStreamListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in AddCopyStreamListener, a null listener is sent as a zero handle.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener wrapper until the Java call is done with its handle.
				GC.KeepAlive (listener);
			}
		}

	}
}
