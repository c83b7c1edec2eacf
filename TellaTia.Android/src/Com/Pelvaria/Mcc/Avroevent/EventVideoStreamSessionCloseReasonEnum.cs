/*
 * Wraps the Java enum giving the reason a video stream session was closed. Each property reads one
 * static field of the Java class when accessed and wraps it. ValueOf and Values forward to the
 * Java enum's static valueOf and values methods. All lookups use the class path in _members, which
 * is set up once before first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum", DoNotGenerateAcw=true)]
	public sealed class EventVideoStreamSessionCloseReasonEnum : global::Java.Lang.Enum {
		/// <summary>
		/// The key joins the Java field name END_OF_CONTENT with the JNI descriptor of this enum. A
		/// mismatch with the Java class makes the read fail at run time.
		/// </summary>
		[Register ("END_OF_CONTENT")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum EndOfContent {
			get {
				// GetObject takes over the local reference and releases it after wrapping, so
				// repeated reads do not exhaust JNI local references.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum> (_members.StaticFields.GetObjectValue ("END_OF_CONTENT.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NETWORK_ERROR")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum NetworkError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum> (_members.StaticFields.GetObjectValue ("NETWORK_ERROR.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read fresh from Java on every access; no managed copy of the constant is kept.
		/// </summary>
		[Register ("OTHER")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum Other {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QUIT")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum Quit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum> (_members.StaticFields.GetObjectValue ("QUIT.Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member and returns this enum's Java class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap existing Java instances. With no public constructor, no
		/// constant can be created from C#.
		/// </summary>
		internal EventVideoStreamSessionCloseReasonEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Its initializer runs before any static member is first used, which is why the properties
		/// above can use it despite being declared earlier.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum", typeof (EventVideoStreamSessionCloseReasonEnum));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventVideoStreamSessionCloseReasonEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum ValueOf (string? p0)
		{
			// This local reference is owned here and deleted in finally, whether valueOf succeeds
			// or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// "QUIT" returns the same constant as Quit. "Quit", or any name the Java enum lacks,
			// makes the Java side throw, and that surfaces to the caller as an exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventVideoStreamSessionCloseReasonEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum[] Values ()
		{
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventVideoStreamSessionCloseReasonEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Each call builds a new managed array in Java declaration order, so changing it does
			// not affect later calls or the constants themselves.
			return (global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.EventVideoStreamSessionCloseReasonEnum));
		}

	}
}
