/*
 * Wraps the Java CopyStreamEvent, a java.util.EventObject that carries one step of a copy: the
 * bytes moved in that step, the total moved so far and the stream size. The constructor sends all
 * four values, including the source object, to the Java constructor. Each property reads its value
 * back by calling the Java getter on every access, and nothing is cached on the managed side. The
 * n_ handlers let Java reach a managed subclass that overrides a getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.IO {
	/// <summary>
	/// An event class containing information about the result of the transfer steps being taken.
	/// </summary>
	//
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamEvent']"
	[global::Android.Runtime.Register ("org/apache/commons/net/io/CopyStreamEvent", DoNotGenerateAcw = true)]
	public class CopyStreamEvent : global::Java.Util.EventObject {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamEvent']/field[@name='UNKNOWN_STREAM_SIZE']"
		[Register ("UNKNOWN_STREAM_SIZE")]
		public const long UnknownStreamSize = (long) -1;

		/// <summary>
		/// Shared lookup table for the Java class and the getter and constructor signatures used
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/io/CopyStreamEvent", typeof (CopyStreamEvent));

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
		/// Used when the runtime wraps a Java event that already exists; transfer decides who owns
		/// the reference.
		/// </summary>
		protected CopyStreamEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamEvent']/constructor[@name='CopyStreamEvent' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;JIJ)V", "")]
		public unsafe CopyStreamEvent (global::Java.Lang.Object? source, long totalBytesTransferred, int bytesTransferred, long streamSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, for example when the runtime is building a managed
			// peer, so no new Java event is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null source is sent as a zero handle; the three counts are sent as plain long,
				// int and long values in constructor order.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (totalBytesTransferred);
				__args [2] = new JniArgumentValue (bytesTransferred);
				__args [3] = new JniArgumentValue (streamSize);
				const string __id = "(Ljava/lang/Object;JIJ)V";
				// The Java constructor is picked by the signature (Ljava/lang/Object;JIJ)V, so
				// __args must hold exactly these four values in this order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes over the local reference from StartCreateInstance as this wrapper's handle
				// before FinishCreateInstance runs.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the source wrapper alive until its handle has been handed to Java.
				GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBytesTransferred on a managed override.
		/// </summary>
		private static Delegate cb_getBytesTransferred;
#pragma warning disable 0169
		private static Delegate GetGetBytesTransferredHandler ()
		{
			if (cb_getBytesTransferred == null)
				cb_getBytesTransferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBytesTransferred);
			return cb_getBytesTransferred;
		}

		/// <summary>
		/// Returns the managed property value to Java as a plain int.
		/// </summary>
		private static int n_GetBytesTransferred (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual property read, so an override in a managed subclass supplies the value.
			return __this.BytesTransferred;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bytes moved in this step only, as a 32-bit int; TotalBytesTransferred is the 64-bit
		/// running total.
		/// </summary>
		public virtual unsafe int BytesTransferred {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamEvent']/method[@name='getBytesTransferred' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBytesTransferred", "()I", "GetGetBytesTransferredHandler")]
			get {
				const string __id = "getBytesTransferred.()I";
				// Asks Java each time; no value is stored on this wrapper.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		private static Delegate cb_getStreamSize;
#pragma warning disable 0169
		private static Delegate GetGetStreamSizeHandler ()
		{
			if (cb_getStreamSize == null)
				cb_getStreamSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStreamSize);
			return cb_getStreamSize;
		}

		/// <summary>
		/// Hands Java the managed StreamSize, so a managed override can supply it.
		/// </summary>
		private static long n_GetStreamSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StreamSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Compare with UnknownStreamSize (-1) to detect a size reported as unknown.
		/// </summary>
		public virtual unsafe long StreamSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamEvent']/method[@name='getStreamSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStreamSize", "()J", "GetGetStreamSizeHandler")]
			get {
				const string __id = "getStreamSize.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		private static Delegate cb_getTotalBytesTransferred;
#pragma warning disable 0169
		private static Delegate GetGetTotalBytesTransferredHandler ()
		{
			if (cb_getTotalBytesTransferred == null)
				cb_getTotalBytesTransferred = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalBytesTransferred);
			return cb_getTotalBytesTransferred;
		}

		/// <summary>
		/// Returns the managed total to Java so that an overriding subclass is honoured.
		/// </summary>
		private static long n_GetTotalBytesTransferred (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.IO.CopyStreamEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalBytesTransferred;
		}
#pragma warning restore 0169

		/// <summary>
		/// Running total as a 64-bit value, read from Java's getTotalBytesTransferred on each
		/// access.
		/// </summary>
		public virtual unsafe long TotalBytesTransferred {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.io']/class[@name='CopyStreamEvent']/method[@name='getTotalBytesTransferred' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalBytesTransferred", "()J", "GetGetTotalBytesTransferredHandler")]
			get {
				const string __id = "getTotalBytesTransferred.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

	}
}
