/*
 * Exposes a Java echo TCP client class to .NET as a managed peer whose managed base is the discard
 * TCP client wrapper. The static member table, keyed by the JNI class name, resolves the Java
 * class and its methods. The public constructor creates the Java object through that table and
 * binds its handle to this instance. The InputStream property calls the Java getInputStream method
 * on every read and wraps the returned reference as a .NET Stream.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Echo {

	[Register ("org/apache/commons/net/echo/EchoTCPClient", DoNotGenerateAcw=true)]
	public sealed partial class EchoTCPClient : global::Org.Apache.Commons.Net.Discard.DiscardTCPClient {
		/// <summary>
		/// Declared with new to hide the base wrapper's class_ref, so code using this type gets the
		/// echo class handle rather than the discard one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every member here resolves its Java method by signature through this table, so the class
		/// name string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/echo/EchoTCPClient", typeof (EchoTCPClient));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.ManagedPeerType which is correct")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this peer takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		internal EchoTCPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EchoTCPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// When a managed subclass is being built, its runtime type is passed instead, so
				// the Java peer class for that subclass is created.
				o = _members.InstanceMethods.StartCreateInstance ("()V", (((object) (this)).GetType () == typeof (global::Org.Apache.Commons.Net.Echo.EchoTCPClient) ? typeof (global::Org.Apache.Commons.Net.Echo.EchoTCPClient) : this.GetType ()), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle has bound the handle to this peer, so these two calls
				// must keep this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Using MakeGenericType with _members.JniPeerTypeName which is correct")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in call to target method. The return value of the source method does not have matching annotations.", Justification = "XAPeerMembers.ManagedPeerType correctly implements __TSource<T__NoIJavaPeerable>().")]
		public unsafe global::System.IO.Stream InputStream {
			[Register ("getInputStream", "()Ljava/io/InputStream;", "")]
			get {
				// Each read makes a new Java call and a new Stream wrapper; TransferLocalRef hands
				// the returned local reference to that wrapper.
				return InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getInputStream.()Ljava/io/InputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
