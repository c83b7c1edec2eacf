/*
 * Exposes the Java CompositeFileEntryParser to managed code as a subclass of
 * FTPFileEntryParserImpl. The public constructor turns the managed parser array into a Java array
 * and creates the Java object through the peer-member helpers, then cleans up the array reference.
 * ParseFTPEntry forwards a listing line to the Java object by virtual dispatch and wraps the
 * FTPFile it returns. The static handler and n_ method let Java reach ParseFTPEntry on a managed
 * subclass that overrides it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Ftp.Parser {
	/// <summary>
	/// <para>This class can be used to implement an FTPFileEntryParser that will delegate to a list of FTPFileEntryParsers until it finds one that doesn't throw an exception.</para>
	/// </summary>
	/// <remarks>
	///   <para>This class can be used to implement an FTPFileEntryParser that will delegate to a list of FTPFileEntryParsers until it finds one that doesn't throw an exception.</para>
	/// </remarks>
	/// <jni-context>org.apache.commons.net.ftp.parser</jni-context>
	[global::Android.Runtime.Register ("org/apache/commons/net/ftp/parser/CompositeFileEntryParser", DoNotGenerateAcw=true)]
	public class CompositeFileEntryParser : global::Org.Apache.Commons.Net.Ftp.FTPFileEntryParserImpl {
		/// <summary>
		/// Unlike the interface wrappers, this class takes its class reference straight from this
		/// static type data, so class_ref and ThresholdClass need no per-instance global reference
		/// and no Dispose override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/ftp/parser/CompositeFileEntryParser", typeof (CompositeFileEntryParser));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1501:AvoidExcessiveInheritance", Justification = "Android forced")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1501:AvoidExcessiveInheritance", Justification = "Android forced")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1501:AvoidExcessiveInheritance", Justification = "Android forced")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper around its handle is
		/// needed.
		/// </summary>
		protected CompositeFileEntryParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "([Lorg/apache/commons/net/ftp/FTPFileEntryParser;)V", "")]
		public unsafe CompositeFileEntryParser (global::Org.Apache.Commons.Net.Ftp.IFTPFileEntryParser[]? ftpFileEntryParsers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached at this point, the constructor returns without
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A null array gives a zero handle, which reaches the Java constructor as null.
			IntPtr native_ftpFileEntryParsers = JNIEnv.NewArray (ftpFileEntryParsers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ftpFileEntryParsers);
				// Passing this.GetType() lets a managed subclass be created under its own type;
				// the reference StartCreateInstance returns is attached by SetHandle before
				// FinishCreateInstance completes construction with the same signature and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lorg/apache/commons/net/ftp/FTPFileEntryParser;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lorg/apache/commons/net/ftp/FTPFileEntryParser;)V", this, __args);
			} finally {
				// Runs even when creation throws: the array elements are copied back into the
				// managed array and the local reference is freed, and a null input leaves nothing
				// to clean up.
				if (ftpFileEntryParsers != null) {
					JNIEnv.CopyArray (native_ftpFileEntryParsers, ftpFileEntryParsers);
					JNIEnv.DeleteLocalRef (native_ftpFileEntryParsers);
				}
				// Keeps the managed array reachable until the native calls that used its elements
				// have finished.
				GC.KeepAlive (ftpFileEntryParsers);
			}
		}

		static Delegate? cb_parseFTPEntry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseFTPEntry_Ljava_lang_String_Handler ()
		{
			if (cb_parseFTPEntry_Ljava_lang_String_ == null)
				cb_parseFTPEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFTPEntry_Ljava_lang_String_);
			return cb_parseFTPEntry_Ljava_lang_String_;
		}

		static IntPtr n_ParseFTPEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listEntry)
		{
			// The receiver and the listing string are taken without ownership, because the Java
			// caller keeps both references.
			global::Org.Apache.Commons.Net.Ftp.Parser.CompositeFileEntryParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.Parser.CompositeFileEntryParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? listEntry = JNIEnv.GetString (native_listEntry, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParseFTPEntry (listEntry));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register entry names the handler getter, which is how a managed override of this
		/// method becomes callable from Java.
		/// </summary>
		[global::Android.Runtime.Register ("parseFTPEntry", "(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", "GetParseFTPEntry_Ljava_lang_String_Handler")]
		public override unsafe global::Org.Apache.Commons.Net.Ftp.FTPFile? ParseFTPEntry (string? listEntry)
		{
			// The local string reference is deleted in the finally block, so it is freed even if
			// the Java call throws.
			IntPtr native_listEntry = JNIEnv.NewString (listEntry);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_listEntry);
				// Virtual dispatch runs the most derived Java implementation of parseFTPEntry on
				// this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseFTPEntry.(Ljava/lang/String;)Lorg/apache/commons/net/ftp/FTPFile;", this, __args);
				// The wrapper takes ownership of the returned FTPFile local reference, and a Java
				// null comes back as a null FTPFile.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Ftp.FTPFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_listEntry);
			}
		}

	}
}
