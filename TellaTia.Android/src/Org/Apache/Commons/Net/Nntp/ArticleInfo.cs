/*
 * Gives .NET code access to a Java article-info object. Each property reads or writes one field of
 * the underlying Java instance through JNI, naming the field together with its type descriptor.
 * One static member table is shared by all instances. It resolves the Java class and serves every
 * field access and the constructor call. A wrapper either adopts an existing Java reference or
 * creates a new Java object with the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {

	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/ArticleInfo", DoNotGenerateAcw=true)]
	public class ArticleInfo : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("articleId")]
		public string? ArticleId {
			get {
				// GetString is handed the local reference with TransferLocalRef, so it owns that
				// reference and releases it after converting the Java string to a managed one.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("articleId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string made here is only a temporary local reference. The finally block
				// deletes it even if SetValue throws. The Java field keeps its own hold on the
				// string object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("articleId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("articleNumber")]
		public long ArticleNumber {
			get {
				// "J" is the JNI descriptor for a Java long, which matches the 64-bit C# long used
				// by this property.
				return _members.InstanceFields.GetInt64Value("articleNumber.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("articleNumber.J", this, value);
			}
		}

		/// <summary>
		/// This table is static, so the class and member lookups are shared by every ArticleInfo
		/// wrapper instead of being repeated per object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/ArticleInfo", typeof (ArticleInfo));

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
		/// Used when a Java object already exists and only needs a .NET wrapper; transfer says
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected ArticleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ArticleInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound, so a second one must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			// Keep these three steps in order: create the Java instance, bind its handle to this
			// wrapper, then finish construction with the wrapper already bound.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
