using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Smtp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']"
	[global::Android.Runtime.Register ("org/apache/commons/net/smtp/SMTPCommand", DoNotGenerateAcw=true)]
	public sealed partial class SMTPCommand : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='AUTH']"
		[Register ("AUTH")]
		public const int Auth = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='DATA']"
		[Register ("DATA")]
		public const int Data = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='EHLO']"
		[Register ("EHLO")]
		public const int Ehlo = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='EXPAND']"
		[Register ("EXPAND")]
		public const int Expand = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='EXPN']"
		[Register ("EXPN")]
		public const int Expn = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='HELLO']"
		[Register ("HELLO")]
		public const int Hello = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='HELO']"
		[Register ("HELO")]
		public const int Helo = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='HELP']"
		[Register ("HELP")]
		public const int Help = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='LOGIN']"
		[Register ("LOGIN")]
		public const int Login = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='LOGOUT']"
		[Register ("LOGOUT")]
		public const int Logout = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='MAIL']"
		[Register ("MAIL")]
		public const int Mail = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='MAIL_FROM']"
		[Register ("MAIL_FROM")]
		public const int MailFrom = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='NOOP']"
		[Register ("NOOP")]
		public const int Noop = 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='QUIT']"
		[Register ("QUIT")]
		public const int Quit = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='RCPT']"
		[Register ("RCPT")]
		public const int Rcpt = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='RECIPIENT']"
		[Register ("RECIPIENT")]
		public const int Recipient = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='RESET']"
		[Register ("RESET")]
		public const int Reset = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='RSET']"
		[Register ("RSET")]
		public const int Rset = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='SAML']"
		[Register ("SAML")]
		public const int Saml = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='SEND']"
		[Register ("SEND")]
		public const int Send = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='SEND_AND_MAIL_FROM']"
		[Register ("SEND_AND_MAIL_FROM")]
		public const int SendAndMailFrom = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='SEND_FROM']"
		[Register ("SEND_FROM")]
		public const int SendFrom = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='SEND_MESSAGE_DATA']"
		[Register ("SEND_MESSAGE_DATA")]
		public const int SendMessageData = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='SEND_OR_MAIL_FROM']"
		[Register ("SEND_OR_MAIL_FROM")]
		public const int SendOrMailFrom = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='SOML']"
		[Register ("SOML")]
		public const int Soml = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='TURN']"
		[Register ("TURN")]
		public const int Turn = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='VERIFY']"
		[Register ("VERIFY")]
		public const int Verify = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/field[@name='VRFY']"
		[Register ("VRFY")]
		public const int Vrfy = 8;

		/// <summary>
		/// Handle of the Java class object, cached by _members. It is used as the class reference
		/// when JNI code needs the Java type rather than an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One JniPeerMembers per bound Java class. All static calls, like GetCommand, resolve
		/// method IDs through it by name and signature, so the class path string must match the
		/// Java class exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Explicit JniPeerMembers property in derived type hides inherited member (deliberate in generator).")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/SMTPCommand", typeof (SMTPCommand));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own _members, not the base one, makes member lookups hit
			// SMTPCommand instead of java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark where binding dispatch stops. Calls resolve
			// against this class rather than against a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the JNI reference or makes its own.
		/// </summary>
		internal SMTPCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPCommand']/method[@name='getCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCommand", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetCommand (int command)
		{
			// The __id string joins the Java method name and its JNI signature: one int in, a
			// java.lang.String out. If the signature differs from the Java method, the lookup
			// fails when the call runs.
			const string __id = "getCommand.(I)Ljava/lang/String;";
			// A single stack slot is enough because getCommand takes exactly one int. Stack
			// allocation avoids a heap array on every lookup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (command);
			// The Java call returns a local reference. TransferLocalRef lets GetString free it
			// after copying the text into a managed string. Because aliases share codes (Helo and
			// Hello are both 0), every alias maps to the same text.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
