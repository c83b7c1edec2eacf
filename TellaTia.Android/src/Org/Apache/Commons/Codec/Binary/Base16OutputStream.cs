/*
 * Lets managed code build the Java Base16OutputStream around a System.IO.Stream, so bytes written
 * through it reach that stream hex encoded or decoded. Each public constructor adapts the managed
 * stream to a Java OutputStream local reference, then creates the Java instance in two steps
 * around SetHandle, and releases the temporary reference in finally. The shared static _members
 * resolves the class and every constructor signature.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Org.Apache.Commons.Codec.Binary {
	/// <summary>
	/// Binds this type to the named Java class, with no Android callable wrapper produced for it.
	/// </summary>
	[Register ("org/apache/commons/codec/binary/Base16OutputStream", DoNotGenerateAcw=true)]
	public class Base16OutputStream : BaseNCodecOutputStream {
		/// <summary>
		/// Class handle that the base class receives through ThresholdClass; it comes from the same
		/// _members that all the constructors use.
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
			// Together with ThresholdType, this marks this binding as the comparison point, so a
			// managed subclass instance is recognised as not being exactly Base16OutputStream.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// ownership of the reference passes to this peer.
		/// </summary>
		protected Base16OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type cache of JNI lookups, keyed by the Java class name, which must match the
		/// Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/codec/binary/Base16OutputStream", typeof (Base16OutputStream));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base16OutputStream']/constructor[@name='Base16OutputStream' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
		public unsafe Base16OutputStream (global::System.IO.Stream @out) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return keeps a peer that is already bound from creating and leaking a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The adapter gives Java an OutputStream that forwards writes to the managed stream;
			// the local reference it returns is released in finally, including when construction
			// throws.
			IntPtr native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_out);
				// Uses this.GetType() so that a managed subclass gets a Java peer of its own type
				// rather than a plain Base16OutputStream.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;)V", this.GetType (), __args);
				// The peer adopts the returned local reference here, and this must happen before
				// FinishCreateInstance, which is given this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out);
				// Keeps the managed stream from being collected until the Java constructor has
				// returned.
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base16OutputStream']/constructor[@name='Base16OutputStream' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/OutputStream;Z)V", "")]
		public unsafe Base16OutputStream (global::System.IO.Stream @out, bool doEncode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_out);
				// True makes written bytes be encoded on their way to the stream, and false makes
				// them be decoded; it is passed as a JNI boolean.
				__args [1] = new JniArgumentValue (doEncode);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out);
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base16OutputStream']/constructor[@name='Base16OutputStream' and count(parameter)=3 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/OutputStream;ZZ)V", "")]
		public unsafe Base16OutputStream (global::System.IO.Stream @out, bool doEncode, bool lowerCase) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_out);
				__args [1] = new JniArgumentValue (doEncode);
				// Passed unchanged, and selects lower-case hex digits when encoding.
				__args [2] = new JniArgumentValue (lowerCase);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;ZZ)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;ZZ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out);
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base16OutputStream']/constructor[@name='Base16OutputStream' and count(parameter)=4 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='org.apache.commons.codec.CodecPolicy']]"
		[Register (".ctor", "(Ljava/io/OutputStream;ZZLorg/apache/commons/codec/CodecPolicy;)V", "")]
		public unsafe Base16OutputStream (global::System.IO.Stream @out, bool doEncode, bool lowerCase, global::Org.Apache.Commons.Codec.CodecPolicy decodingPolicy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_out);
				__args [1] = new JniArgumentValue (doEncode);
				__args [2] = new JniArgumentValue (lowerCase);
				// A null policy is sent as a zero handle and so reaches Java as null; any other
				// policy is passed by its Java handle.
				__args [3] = new JniArgumentValue ((object) decodingPolicy == null ? IntPtr.Zero : ((global::Java.Lang.Object) decodingPolicy).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;ZZLorg/apache/commons/codec/CodecPolicy;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;ZZLorg/apache/commons/codec/CodecPolicy;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out);
				GC.KeepAlive (@out);
				// Keeps the policy wrapper alive for the whole call, so its handle stays valid
				// while Java reads it.
				GC.KeepAlive (decodingPolicy);
			}
		}

	}
}
