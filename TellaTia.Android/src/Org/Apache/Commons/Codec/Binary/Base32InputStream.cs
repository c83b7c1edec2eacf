/*
 * Lets managed code build the Java Base32InputStream around a System.IO.Stream, with optional line
 * length, line separator and decoding policy. Each public constructor converts its managed
 * arguments to JNI values, creates the Java instance in two steps around SetHandle, and releases
 * the temporaries in finally. The constructors that take a separator also copy a managed byte
 * array into a new Java array and, after the call, copy the Java contents back into the caller's
 * array. The static _members holds the class and constructor lookups for all of them.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Org.Apache.Commons.Codec.Binary {
	/// <summary>
	/// Binds this type to the named Java class, with no Android callable wrapper produced for it.
	/// </summary>
	[Register ("org/apache/commons/codec/binary/Base32InputStream", DoNotGenerateAcw=true)]
	public class Base32InputStream : BaseNCodecInputStream {
		/// <summary>
		/// Handle of the Java class, read from _members and passed on through ThresholdClass.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no new instance is created, and transfer
		/// decides who owns the reference.
		/// </summary>
		protected Base32InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared cache of lookups for this Java class; every constructor signature string below is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/codec/binary/Base32InputStream", typeof (Base32InputStream));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base32InputStream']/constructor[@name='Base32InputStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe Base32InputStream (global::System.IO.Stream @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when activation has already bound this peer to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Java InputStream local reference adapting the managed stream; it is deleted in
			// finally whatever the outcome.
			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_in);
				// The runtime type is passed so that a managed subclass is instantiated as its own
				// Java peer; SetHandle must then adopt the reference before FinishCreateInstance
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_in);
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base32InputStream']/constructor[@name='Base32InputStream' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/io/InputStream;Z)V", "")]
		public unsafe Base32InputStream (global::System.IO.Stream @in, bool doEncode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_in = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_in);
				// True encodes the bytes read from the source and false decodes them; the value is
				// passed unchanged.
				__args [1] = new JniArgumentValue (doEncode);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_in);
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base32InputStream']/constructor[@name='Base32InputStream' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(Ljava/io/InputStream;ZI[B)V", "")]
		public unsafe Base32InputStream (global::System.IO.Stream input, bool doEncode, int lineLength, byte[] lineSeparator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			// Copies the managed bytes into a new Java byte array; a null separator yields a zero
			// handle, which Java sees as null.
			IntPtr native_lineSeparator = JNIEnv.NewArray (lineSeparator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (doEncode);
				// Sent unchanged as a JNI int, so its meaning and range are checked only by the
				// Java constructor.
				__args [2] = new JniArgumentValue (lineLength);
				__args [3] = new JniArgumentValue (native_lineSeparator);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;ZI[B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;ZI[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
				// The copy-back and the delete are done only for a non-null separator, because no
				// Java array was created for a null one.
				if (lineSeparator != null) {
					// Writes the Java array's contents back into the caller's array, so any change
					// made during construction is visible to managed code.
					JNIEnv.CopyArray (native_lineSeparator, lineSeparator);
					JNIEnv.DeleteLocalRef (native_lineSeparator);
				}
				GC.KeepAlive (input);
				// Keeps the stream and the separator array reachable until the Java call and the
				// copy-back have finished.
				GC.KeepAlive (lineSeparator);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.codec.binary']/class[@name='Base32InputStream']/constructor[@name='Base32InputStream' and count(parameter)=5 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='org.apache.commons.codec.CodecPolicy']]"
		[Register (".ctor", "(Ljava/io/InputStream;ZI[BLorg/apache/commons/codec/CodecPolicy;)V", "")]
		public unsafe Base32InputStream (global::System.IO.Stream input, bool doEncode, int lineLength, byte[] lineSeparator, global::Org.Apache.Commons.Codec.CodecPolicy decodingPolicy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
			IntPtr native_lineSeparator = JNIEnv.NewArray (lineSeparator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_input);
				__args [1] = new JniArgumentValue (doEncode);
				__args [2] = new JniArgumentValue (lineLength);
				__args [3] = new JniArgumentValue (native_lineSeparator);
				// A null policy goes as a zero handle, and otherwise the policy's Java handle is
				// passed.
				__args [4] = new JniArgumentValue ((object) decodingPolicy == null ? IntPtr.Zero : ((global::Java.Lang.Object) decodingPolicy).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;ZI[BLorg/apache/commons/codec/CodecPolicy;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;ZI[BLorg/apache/commons/codec/CodecPolicy;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
				if (lineSeparator != null) {
					JNIEnv.CopyArray (native_lineSeparator, lineSeparator);
					JNIEnv.DeleteLocalRef (native_lineSeparator);
				}
				GC.KeepAlive (input);
				GC.KeepAlive (lineSeparator);
				// Keeps the policy wrapper alive so that its handle stays valid during the call.
				GC.KeepAlive (decodingPolicy);
			}
		}

	}
}
