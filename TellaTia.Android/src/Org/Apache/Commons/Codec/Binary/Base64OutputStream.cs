/*
 * Wraps the Java class registered as org/apache/commons/codec/binary/Base64OutputStream so managed
 * code can create and use it through JNI. Each public constructor turns its managed arguments into
 * JNI values, creates the Java object through the static _members table, takes ownership of the
 * returned reference, and then releases its temporary references. The class handle, the threshold
 * type and constructor dispatch all come from that one _members table. The protected constructor
 * wraps a Java object that already exists instead of creating a new one.
 */
using Android.Runtime;
using Java.Interop;

using System;
namespace Org.Apache.Commons.Codec.Binary {
	[global::Android.Runtime.Register ("org/apache/commons/codec/binary/Base64OutputStream", DoNotGenerateAcw=true)]
	public class Base64OutputStream : global::Org.Apache.Commons.Codec.Binary.BaseNCodecOutputStream {

		/// <summary>
		/// Hides the base class's class_ref so callers get this type's JNI class handle rather than
		/// the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class JNI calls go through this table, so they resolve against this Java class
			// and not the parent's.
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416", Justification = "Xamarin.Android does not support Trimming or NativeAOT")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so they always name this
			// binding's Java class and managed type.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416", Justification = "Xamarin.Android does not support Trimming or NativeAOT")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the wrapper whether it now owns that
		/// reference or must leave it alone.
		/// </summary>
		protected Base64OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Created once per type; it pairs the JNI class name with the managed type and is used by
		/// every member above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/codec/binary/Base64OutputStream", typeof (Base64OutputStream));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416", Justification = "Xamarin.Android does not support Trimming or NativeAOT")]
		[Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
		public unsafe Base64OutputStream (global::System.IO.Stream @out)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already gave this object a handle, no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Gives a local JNI reference for a Java OutputStream standing in for the managed
			// stream; the finally block deletes it whatever happens.
			IntPtr local_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				// One slot per parameter in the JNI signature; the stack memory lasts only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_out);
				// Passing GetType() lets a managed subclass be created with the same constructor
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;)V", GetType (), __args);
				// The new object takes over the local reference returned by the creation call, so
				// nothing else may delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation with the same signature and arguments used to
				// start it.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_out);
				// Keeps the managed stream reachable until the native call has finished with its
				// converted reference.
				GC.KeepAlive (@out);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416", Justification = "Xamarin.Android does not support Trimming or NativeAOT")]
		[Register (".ctor", "(Ljava/io/OutputStream;Z)V", "")]
		public unsafe Base64OutputStream (global::System.IO.Stream @out, bool doEncode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr local_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_out);
				// The managed bool is passed as the JNI boolean that matches the Z in the
				// signature.
				__args [1] = new JniArgumentValue (doEncode);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_out);
				GC.KeepAlive (@out);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416", Justification = "Xamarin.Android does not support Trimming or NativeAOT")]
		[Register (".ctor", "(Ljava/io/OutputStream;ZI[B)V", "")]
		public unsafe Base64OutputStream (global::System.IO.Stream @out, bool doEncode, int lineLength, byte[] lineSeparator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr local_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			// Copies lineSeparator into a new Java byte array, which is released in the finally
			// block only when the managed array is non-null.
			IntPtr native_lineSeparator = JNIEnv.NewArray (lineSeparator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (local_out);
				__args [1] = new JniArgumentValue (doEncode);
				__args [2] = new JniArgumentValue (lineLength);
				__args [3] = new JniArgumentValue (native_lineSeparator);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;ZI[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;ZI[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_out);
				if (lineSeparator != null) {
					// Copies the Java array back into the managed array before deleting it, so any
					// change the Java constructor made becomes visible to the caller.
					JNIEnv.CopyArray (native_lineSeparator, lineSeparator);
					JNIEnv.DeleteLocalRef (native_lineSeparator);
				}
				GC.KeepAlive (@out);
				GC.KeepAlive (lineSeparator);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416", Justification = "Xamarin.Android does not support Trimming or NativeAOT")]
		[Register (".ctor", "(Ljava/io/OutputStream;ZI[BLorg/apache/commons/codec/CodecPolicy;)V", "")]
		public unsafe Base64OutputStream (global::System.IO.Stream @out, bool doEncode, int lineLength, byte[] lineSeparator, global::Org.Apache.Commons.Codec.CodecPolicy decodingPolicy)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr local_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			IntPtr native_lineSeparator = JNIEnv.NewArray (lineSeparator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (local_out);
				__args [1] = new JniArgumentValue (doEncode);
				__args [2] = new JniArgumentValue (lineLength);
				__args [3] = new JniArgumentValue (native_lineSeparator);
				// A null policy becomes a null JNI reference; otherwise the policy's existing
				// handle is passed directly, so there is no extra reference to delete.
				__args [4] = new JniArgumentValue ((decodingPolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decodingPolicy).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/OutputStream;ZI[BLorg/apache/commons/codec/CodecPolicy;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/OutputStream;ZI[BLorg/apache/commons/codec/CodecPolicy;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_out);
				if (lineSeparator != null) {
					JNIEnv.CopyArray (native_lineSeparator, lineSeparator);
					JNIEnv.DeleteLocalRef (native_lineSeparator);
				}
				GC.KeepAlive (@out);
				GC.KeepAlive (lineSeparator);
				// Only the raw handle was passed, so the policy wrapper must stay reachable until
				// creation finishes.
				GC.KeepAlive (decodingPolicy);
			}
		}

	}
}
