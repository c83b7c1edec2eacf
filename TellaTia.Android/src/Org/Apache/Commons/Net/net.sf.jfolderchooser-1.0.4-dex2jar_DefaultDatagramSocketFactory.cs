/*
 * Wraps a Java datagram socket factory, so managed code can create datagram sockets through it and
 * pass it wherever an IDatagramSocketFactory is expected, for example to
 * DatagramSocketClient.SetDatagramSocketFactory. Its three CreateDatagramSocket overloads differ
 * only in JNI signature (no arguments, a port, or a port and a local address), and each returns
 * the Java socket wrapped as a managed DatagramSocket. As in DatagramSocketClient, each overload
 * has a lazily built delegate and an n_ callback, so a managed subclass's override runs when Java
 * calls the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DefaultDatagramSocketFactory']"
	[global::Android.Runtime.Register ("org/apache/commons/net/DefaultDatagramSocketFactory", DoNotGenerateAcw=true)]
	public class DefaultDatagramSocketFactory : global::Java.Lang.Object, global::Org.Apache.Commons.Net.IDatagramSocketFactory {
		/// <summary>
		/// Every call below resolves its Java method through this table, keyed by the factory's
		/// Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/DefaultDatagramSocketFactory", typeof (DefaultDatagramSocketFactory));

		/// <summary>
		/// JNI handle of the Java factory class, taken from the peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java factory object without creating a new one.
		/// </summary>
		protected DefaultDatagramSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DefaultDatagramSocketFactory']/method[@name='createDatagramSocket' and count(parameter)=0]"
		[Register ("createDatagramSocket", "()Ljava/net/DatagramSocket;", "GetCreateDatagramSocketHandler")]
		public virtual unsafe global::Java.Net.DatagramSocket CreateDatagramSocket ()
		{
			const string __id = "createDatagramSocket.()Ljava/net/DatagramSocket;";
			// Returns a local reference to the new Java socket, which the next line takes over; a
			// Java null gives a null result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Net.DatagramSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_createDatagramSocket;
#pragma warning disable 0169
		static Delegate GetCreateDatagramSocketHandler ()
		{
			// The delegate is created once and reused for every later request.
			if (cb_createDatagramSocket == null)
				cb_createDatagramSocket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDatagramSocket);
			return cb_createDatagramSocket;
		}

		/// <summary>
		/// Runs when Java calls the no-argument createDatagramSocket: it finds the managed peer,
		/// calls the possibly overridden method, and returns a new local reference, or a zero
		/// handle if the result is null.
		/// </summary>
		static IntPtr n_CreateDatagramSocket (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Net.DefaultDatagramSocketFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DefaultDatagramSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDatagramSocket ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DefaultDatagramSocketFactory']/method[@name='createDatagramSocket' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createDatagramSocket", "(I)Ljava/net/DatagramSocket;", "GetCreateDatagramSocket_IHandler")]
		public virtual unsafe global::Java.Net.DatagramSocket CreateDatagramSocket (int port)
		{
			const string __id = "createDatagramSocket.(I)Ljava/net/DatagramSocket;";
			// Only an int is passed, so the finally block has nothing to keep alive.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (port);
				// The call and the wrapping happen in one expression: the returned local reference
				// goes straight to GetObject, which takes it over.
				return global::Java.Lang.Object.GetObject<global::Java.Net.DatagramSocket> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_createDatagramSocket_I;
#pragma warning disable 0169
		static Delegate GetCreateDatagramSocket_IHandler ()
		{
			if (cb_createDatagramSocket_I == null)
				cb_createDatagramSocket_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateDatagramSocket_I);
			return cb_createDatagramSocket_I;
		}

		/// <summary>
		/// The port arrives from Java as a plain int and is forwarded unchanged.
		/// </summary>
		static IntPtr n_CreateDatagramSocket_I (IntPtr jnienv, IntPtr native__this, int port)
		{
			global::Org.Apache.Commons.Net.DefaultDatagramSocketFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DefaultDatagramSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDatagramSocket (port));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DefaultDatagramSocketFactory']/method[@name='createDatagramSocket' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.net.InetAddress']]"
		[Register ("createDatagramSocket", "(ILjava/net/InetAddress;)Ljava/net/DatagramSocket;", "GetCreateDatagramSocket_ILjava_net_InetAddress_Handler")]
		public virtual unsafe global::Java.Net.DatagramSocket CreateDatagramSocket (int port, global::Java.Net.InetAddress laddr)
		{
			const string __id = "createDatagramSocket.(ILjava/net/InetAddress;)Ljava/net/DatagramSocket;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (port);
				// A null laddr is passed to Java as null.
				__args [1] = new JniArgumentValue ((laddr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) laddr).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The local reference to the new socket is taken over by the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Net.DatagramSocket> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps laddr reachable until the Java call has returned.
				global::System.GC.KeepAlive (laddr);
			}
		}

		static Delegate cb_createDatagramSocket_ILjava_net_InetAddress_;
#pragma warning disable 0169
		static Delegate GetCreateDatagramSocket_ILjava_net_InetAddress_Handler ()
		{
			if (cb_createDatagramSocket_ILjava_net_InetAddress_ == null)
				cb_createDatagramSocket_ILjava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CreateDatagramSocket_ILjava_net_InetAddress_);
			return cb_createDatagramSocket_ILjava_net_InetAddress_;
		}

		/// <summary>
		/// The Java-to-managed path for the two-argument overload: laddr is borrowed from the call
		/// frame, so a zero handle becomes null.
		/// </summary>
		static IntPtr n_CreateDatagramSocket_ILjava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, int port, IntPtr native_laddr)
		{
			global::Org.Apache.Commons.Net.DefaultDatagramSocketFactory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.DefaultDatagramSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress laddr = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_laddr, JniHandleOwnership.DoNotTransfer);
			// The socket the override returns is converted to a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.CreateDatagramSocket (port, laddr));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net']/class[@name='DefaultDatagramSocketFactory']/constructor[@name='DefaultDatagramSocketFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultDatagramSocketFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if this instance was already bound to a Java object before the body
			// ran, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// GetType() lets a managed subclass be created as its own Java type.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the new reference before FinishCreateInstance runs the Java
				// constructor on this object.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
