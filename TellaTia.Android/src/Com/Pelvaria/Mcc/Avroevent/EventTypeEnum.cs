/*
 * Wraps the Java enum that classifies recorded events by kind. Each property reads one static
 * field of the Java class on demand and wraps it as a managed peer. ValueOf and Values forward to
 * the Java enum's static methods. Every lookup resolves against the class path held once in
 * _members. Nothing is stored per constant, so each access is a separate JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Avroevent {
	/// <summary>
	/// The registered path names the existing Java class; the build creates no Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelvaria/mcc/avroevent/EventTypeEnum", DoNotGenerateAcw=true)]
	public sealed class EventTypeEnum : global::Java.Lang.Enum {
		/// <summary>
		/// C# names keep only the first letter upper-case, so the Java name HTTPPAGELOAD becomes
		/// Httppageload. When searching by Java name, use the string in the Register attribute, not
		/// the property name.
		/// </summary>
		[Register ("AUTO")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Auto {
			get {
				// The key is the field name plus the JNI descriptor of this enum. Both parts must
				// match the Java class, or the read fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CALL")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Call {
			get {
				// TransferLocalRef hands the returned local reference to GetObject, which frees it
				// once the peer is made.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("CALL.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CDCALLTEST")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Cdcalltest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("CDCALLTEST.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DATAEXPERIENCETEST")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Dataexperiencetest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("DATAEXPERIENCETEST.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DATASESSION")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Datasession {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("DATASESSION.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EMAILTEST")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Emailtest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("EMAILTEST.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HTTPPAGELOAD")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Httppageload {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("HTTPPAGELOAD.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MARKED")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Marked {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("MARKED.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NETWORKCHANGE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Networkchange {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("NETWORKCHANGE.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QUESTIONNAIRE")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Questionnaire {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("QUESTIONNAIRE.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMS")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Sms {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("SMS.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMSTEST")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Smstest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("SMSTEST.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SPEEDTEST")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Speedtest {
			get {
				// A constant removed from the Java enum still compiles here but fails when the
				// property is read.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("SPEEDTEST.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TESTGROUP")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Testgroup {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("TESTGROUP.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VIDEOSTREAMSESSION")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Videostreamsession {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("VIDEOSTREAMSESSION.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VIDEOSTREAMTEST")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Videostreamtest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("VIDEOSTREAMTEST.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WIFI")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Wifi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("WIFI.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("YOUTUBETEST")]
		public static global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum Youtubetest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (_members.StaticFields.GetObjectValue ("YOUTUBETEST.Lcom/pelvaria/mcc/avroevent/EventTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member so code that needs this enum's Java class handle gets it from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class the shared member table, so its lookups target this enum's Java
			// class.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The class handle and the managed type both come from _members, so the two stay
			// consistent.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that the runtime uses to wrap an existing Java object. It is not
		/// public, so C# cannot add new constants.
		/// </summary>
		internal EventTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The only static field. Its initializer runs before any property or method above is first
		/// used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/avroevent/EventTypeEnum", typeof (EventTypeEnum));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum ValueOf (string? p0)
		{
			// The local reference to the Java string belongs to this method and is deleted in
			// finally, even if the lookup throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
			// A single stack slot carries the one argument to the Java method.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The exact Java name is required. "SMSTEST" returns the same constant as Smstest,
			// while "SmsTest" makes valueOf throw on the Java side, and the caller gets that as an
			// exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/pelvaria/mcc/avroevent/EventTypeEnum;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.avroevent']/class[@name='EventTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelvaria/mcc/avroevent/EventTypeEnum;", "")]
		public static unsafe global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum[] Values ()
		{
			// The id joins the method name with its JNI signature: no parameters, returning an
			// array of this enum.
			const string __id = "values.()[Lcom/pelvaria/mcc/avroevent/EventTypeEnum;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the returned Java array into a new managed array of wrapped
			// constants in Java declaration order, and releases the array's local reference.
			return (global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelvaria.Mcc.Avroevent.EventTypeEnum));
		}

	}
}
