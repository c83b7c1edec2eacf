/*
 * Wraps a Java object that implements the FTPTimestampParser interface, so managed code can call
 * its parseTimestamp method. The constructor first checks that the handle really implements the
 * interface. It then keeps a global reference to the object's runtime class, and Dispose releases
 * it. ParseTimestamp uses that class to look up its method ID once per instance and reuses it
 * afterwards. n_ParseTimestamp_Ljava_lang_String_ runs the other way: it turns the JNI arguments
 * into managed values and hands the managed result back as a local reference.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.Net.Ftp.Parser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.ftp.parser']/interface[@name='FTPTimestampParser']"
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/FTPTimestampParser", DoNotGenerateAcw=true)]
	internal class IFTPTimestampParserInvoker : global::Java.Lang.Object, global::Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParser {
		/// <summary>
		/// Peer-member table for the interface type; its class reference feeds java_class_ref and
		/// the instance check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/FTPTimestampParser", typeof (IFTPTimestampParserInvoker));

		/// <summary>
		/// This is the interface's class, not the wrapped object's class, and it is used only to
		/// test the incoming handle.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the concrete runtime class captured in the constructor, which is
		/// IntPtr.Zero once Dispose has run.
		/// </summary>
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
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// used for method lookup in ParseTimestamp, and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		// Use IFTPTimestampParserInvoker.GetObject() to avoid NewObject/Construct/GetUninitializedObject.
		public static new global::Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParser? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParser> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle that does not implement
			// FTPTimestampParser throws InvalidCastException, naming its real class, before any
			// peer is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.net.ftp.parser.FTPTimestampParser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check plus the zeroing below mean a second Dispose skips DeleteGlobalRef rather
			// than releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFTPTimestampParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current native
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed callback, built on the first handler request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_parseTimestamp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseTimestamp_Ljava_lang_String_Handler ()
		{
			if (cb_parseTimestamp_Ljava_lang_String_ is null)
				cb_parseTimestamp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseTimestamp_Ljava_lang_String_);
			return cb_parseTimestamp_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java receiver and string without taking ownership of either, since the JNI
		/// caller still owns them, then returns the managed Calendar as a fresh local reference.
		/// </summary>
		static IntPtr n_ParseTimestamp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.IFTPTimestampParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParseTimestamp (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_parseTimestamp_Ljava_lang_String_;
		public unsafe global::Java.Util.Calendar? ParseTimestamp (string? p0)
		{
			if (id_parseTimestamp_Ljava_lang_String_ == IntPtr.Zero)
				id_parseTimestamp_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseTimestamp", "(Ljava/lang/String;)Ljava/util/Calendar;");
			// Copies p0 into a new Java string local reference, which is deleted after the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef gives the returned local reference to the Calendar wrapper, so this
			// method does not delete it.
			var __rm = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.CallObjectMethod (Handle, id_parseTimestamp_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}
}
