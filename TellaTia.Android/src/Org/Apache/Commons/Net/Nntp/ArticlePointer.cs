/*
 * Wraps the Java class org.apache.commons.net.nntp.ArticlePointer so .NET code can read and write
 * its article id and article number fields through JNI. The class is sealed and marked obsolete,
 * so any use compiles with a warning. All field access and construction go through one static
 * member table for the Java class. Its constructors either adopt an existing Java reference or
 * create a new Java object with the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {

	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/ArticlePointer", DoNotGenerateAcw=true)]
	[global::System.Obsolete (@"This class is obsoleted in this android platform")]
	public sealed class ArticlePointer : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("articleId")]
		public string? ArticleId {
			get {
				// The local reference returned for the field is owned by GetString through
				// TransferLocalRef and released once the string has been converted.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("articleId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary Java string holds the new value. The finally block deletes its local
				// reference whether or not SetValue succeeds. The stored field keeps the string
				// object alive on the Java side.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("articleId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("articleNumber")]
		public int ArticleNumber {
			get {
				// "I" is the JNI descriptor for a 32-bit Java int. This property is therefore int,
				// unlike ArticleInfo.ArticleNumber, which is long.
				return _members.InstanceFields.GetInt32Value("articleNumber.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("articleNumber.I", this, value);
			}
		}

		/// <summary>
		/// One static table per type caches the class and member lookups for every ArticlePointer
		/// wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/ArticlePointer", typeof (ArticlePointer));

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
		/// Internal, so only this assembly can wrap an existing Java reference directly; transfer
		/// decides whether the wrapper owns that reference.
		/// </summary>
		internal ArticlePointer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ArticlePointer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the instance, binding the handle, and finishing construction must run in
			// this order so the finish step sees this wrapper's handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
