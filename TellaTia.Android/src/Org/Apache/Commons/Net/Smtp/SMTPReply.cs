/*
 * Gives C# access to the SMTP reply-code constants of a Java class and to five static predicates
 * that classify an integer reply code by calling into Java. The constants are C# consts, so
 * reading them needs no JNI call, and their values are compiled into calling code. The predicates
 * share _members, which is bound to the Java class name and looks up each static method by the
 * name-and-signature key in its __id. The class is sealed, and its only constructor is the
 * internal one that wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Smtp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']"
	[global::Android.Runtime.Register ("org/apache/commons/net/smtp/SMTPReply", DoNotGenerateAcw=true)]
	public sealed partial class SMTPReply : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='ACTION_ABORTED']"
		[Register ("ACTION_ABORTED")]
		public const int ActionAborted = 451;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='ACTION_NOT_TAKEN']"
		[Register ("ACTION_NOT_TAKEN")]
		public const int ActionNotTaken = 450;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='ACTION_OK']"
		[Register ("ACTION_OK")]
		public const int ActionOk = 250;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='BAD_COMMAND_SEQUENCE']"
		[Register ("BAD_COMMAND_SEQUENCE")]
		public const int BadCommandSequence = 503;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='COMMAND_NOT_IMPLEMENTED']"
		[Register ("COMMAND_NOT_IMPLEMENTED")]
		public const int CommandNotImplemented = 502;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='COMMAND_NOT_IMPLEMENTED_FOR_PARAMETER']"
		[Register ("COMMAND_NOT_IMPLEMENTED_FOR_PARAMETER")]
		public const int CommandNotImplementedForParameter = 504;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='HELP_MESSAGE']"
		[Register ("HELP_MESSAGE")]
		public const int HelpMessage = 214;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='INSUFFICIENT_STORAGE']"
		[Register ("INSUFFICIENT_STORAGE")]
		public const int InsufficientStorage = 452;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='MAILBOX_NAME_NOT_ALLOWED']"
		[Register ("MAILBOX_NAME_NOT_ALLOWED")]
		public const int MailboxNameNotAllowed = 553;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='MAILBOX_UNAVAILABLE']"
		[Register ("MAILBOX_UNAVAILABLE")]
		public const int MailboxUnavailable = 550;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='SERVICE_CLOSING_TRANSMISSION_CHANNEL']"
		[Register ("SERVICE_CLOSING_TRANSMISSION_CHANNEL")]
		public const int ServiceClosingTransmissionChannel = 221;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='SERVICE_NOT_AVAILABLE']"
		[Register ("SERVICE_NOT_AVAILABLE")]
		public const int ServiceNotAvailable = 421;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='SERVICE_READY']"
		[Register ("SERVICE_READY")]
		public const int ServiceReady = 220;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='START_MAIL_INPUT']"
		[Register ("START_MAIL_INPUT")]
		public const int StartMailInput = 354;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='STORAGE_ALLOCATION_EXCEEDED']"
		[Register ("STORAGE_ALLOCATION_EXCEEDED")]
		public const int StorageAllocationExceeded = 552;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='SYNTAX_ERROR_IN_ARGUMENTS']"
		[Register ("SYNTAX_ERROR_IN_ARGUMENTS")]
		public const int SyntaxErrorInArguments = 501;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='SYSTEM_STATUS']"
		[Register ("SYSTEM_STATUS")]
		public const int SystemStatus = 211;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='TRANSACTION_FAILED']"
		[Register ("TRANSACTION_FAILED")]
		public const int TransactionFailed = 554;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='UNRECOGNIZED_COMMAND']"
		[Register ("UNRECOGNIZED_COMMAND")]
		public const int UnrecognizedCommand = 500;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='USER_NOT_LOCAL']"
		[Register ("USER_NOT_LOCAL")]
		public const int UserNotLocal = 551;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/field[@name='USER_NOT_LOCAL_WILL_FORWARD']"
		[Register ("USER_NOT_LOCAL_WILL_FORWARD")]
		public const int UserNotLocalWillForward = 251;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the Java class name to this managed type. All five predicates below find their
		/// static methods on this class through it, so the name must match the Java class exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Explicit JniPeerMembers property in derived type hides inherited member (deliberate in generator).")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/smtp/SMTPReply", typeof (SMTPReply));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle of this binding, the same handle that
		/// class_ref returns.
		/// </summary>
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
		/// Wraps an existing Java reference. There is no public constructor, so code outside this
		/// assembly cannot create instances directly.
		/// </summary>
		internal SMTPReply (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/method[@name='isNegativePermanent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isNegativePermanent", "(I)Z", "")]
		public static unsafe bool IsNegativePermanent (int reply)
		{
			// The key is the Java method name, a dot, and its JNI signature: (I) takes one int and
			// Z returns boolean. If either part does not match the Java method, the failure shows
			// up when the method is called, not at build time.
			const string __id = "isNegativePermanent.(I)Z";
			// One stack slot per Java parameter. The buffer lives only for this call, so nothing
			// is allocated on the heap and nothing needs freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// In Apache Commons Net this is true for 5xx codes, so MailboxUnavailable (550) gives
			// true and ActionNotTaken (450) gives false. The int is passed to Java unchanged, so
			// any value, even a negative one, is classified there without a check here.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/method[@name='isNegativeTransient' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isNegativeTransient", "(I)Z", "")]
		public static unsafe bool IsNegativeTransient (int reply)
		{
			const string __id = "isNegativeTransient.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// Apache Commons Net treats 4xx codes as transient, so ServiceNotAvailable (421) gives
			// true and TransactionFailed (554) gives false. Under the SMTP standard a transient
			// failure may succeed when retried later, which is what separates this case from
			// IsNegativePermanent.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/method[@name='isPositiveCompletion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPositiveCompletion", "(I)Z", "")]
		public static unsafe bool IsPositiveCompletion (int reply)
		{
			const string __id = "isPositiveCompletion.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// Apache Commons Net treats 2xx as positive completion, so ActionOk (250) and
			// ServiceReady (220) give true, while StartMailInput (354) gives false because it only
			// asks the client to continue.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/method[@name='isPositiveIntermediate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPositiveIntermediate", "(I)Z", "")]
		public static unsafe bool IsPositiveIntermediate (int reply)
		{
			const string __id = "isPositiveIntermediate.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// Apache Commons Net treats 3xx as positive intermediate, so StartMailInput (354)
			// gives true. That is the reply a server sends after DATA, before the client sends the
			// message body, and ActionOk (250) gives false here.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.smtp']/class[@name='SMTPReply']/method[@name='isPositivePreliminary' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPositivePreliminary", "(I)Z", "")]
		public static unsafe bool IsPositivePreliminary (int reply)
		{
			const string __id = "isPositivePreliminary.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// Apache Commons Net treats 1xx as positive preliminary. None of the constants
			// declared in this class falls in that range, so each of them gives false here; for
			// example ServiceReady (220) gives false.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

	}
}
