/*
 * Exposes four Java classes from the Apache Commons Net NNTP package to C#. NNTPCommand and
 * NNTPReply hold int constants plus static helpers, NNTPConnectionClosedException is an
 * IOException subtype, and SimpleNNTPHeader is a Java object whose getters and adders C# can call
 * and managed subclasses can override. Each class keeps one static XAPeerMembers keyed by its JNI
 * class name, and every call goes through it by a "name.signature" id. Arguments go into
 * stackalloc'd JniArgumentValue slots. Strings are passed as JNI local references that are deleted
 * in finally blocks, and returned references are taken over and released during conversion. The
 * const values are compiled into calling code, so they must match the Java fields they mirror.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']"
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/NNTPCommand", DoNotGenerateAcw=true)]
	public sealed class NNTPCommand : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='ARTICLE']"
		[Register ("ARTICLE")]
		public const int Article = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='AUTHINFO']"
		[Register ("AUTHINFO")]
		public const int Authinfo = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='BODY']"
		[Register ("BODY")]
		public const int Body = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='GROUP']"
		[Register ("GROUP")]
		public const int Group = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='HEAD']"
		[Register ("HEAD")]
		public const int Head = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='HELP']"
		[Register ("HELP")]
		public const int Help = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='IHAVE']"
		[Register ("IHAVE")]
		public const int Ihave = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='LAST']"
		[Register ("LAST")]
		public const int Last = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='LIST']"
		[Register ("LIST")]
		public const int List = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='NEWGROUPS']"
		[Register ("NEWGROUPS")]
		public const int Newgroups = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='NEWNEWS']"
		[Register ("NEWNEWS")]
		public const int Newnews = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='NEXT']"
		[Register ("NEXT")]
		public const int Next = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='POST']"
		[Register ("POST")]
		public const int Post = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='QUIT']"
		[Register ("QUIT")]
		public const int Quit = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='SLAVE']"
		[Register ("SLAVE")]
		public const int Slave = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='STAT']"
		[Register ("STAT")]
		public const int Stat = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='XHDR']"
		[Register ("XHDR")]
		public const int Xhdr = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/field[@name='XOVER']"
		[Register ("XOVER")]
		public const int Xover = (int) 16;

		/// <summary>
		/// Hides the inherited class_ref so code in this assembly that asks for NNTPCommand's JNI
		/// class handle gets this class's handle and not the Java.Lang.Object one; it reads the
		/// handle from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the cached peer type inside _members, so callers only
				// borrow it and must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object machinery reads this to find the table of JNI method and field
		/// IDs for this type; returning the single static _members lets every wrapper instance
		/// share one lookup cache.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks NNTPCommand as the Java class at the boundary between this binding and any managed
		/// code, by handing back the same class handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports typeof(NNTPCommand) as recorded in _members, so the runtime can compare it with
		/// an instance's actual type when it decides how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type when the class is first used. The string must be the exact
		/// slash-separated JNI name of the Java class, or every member lookup through this table
		/// fails at its first call. IDs found through it are cached by their id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/NNTPCommand", typeof (NNTPCommand));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPCommand']/method[@name='getCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCommand", "(I)Ljava/lang/String;", "")]
		
		public static unsafe string GetCommand (int command)
		{
			// The id is the Java method name, a dot, then its JNI signature: "(I)" is one int
			// parameter and "Ljava/lang/String;" the String return type. It must match the Java
			// method exactly for the lookup to succeed.
			const string __id = "getCommand.(I)Ljava/lang/String;";
			// One slot per Java parameter, placed on the stack for the length of the call only;
			// this is why the method is marked unsafe, and no heap allocation happens per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes through unchecked, so range handling is left to the Java side; for
			// example, NNTPCommand.Group puts 2 into the slot.
			__args [0] = new JniArgumentValue (command);
			// A static call needs no instance. The result is a JniObjectReference that holds a
			// local reference to the Java string.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef makes GetString copy the text into a managed string and then delete
			// the local reference, so repeated calls do not pile up references. The trailing !
			// only quiets nullable analysis; if Java returns null, null still reaches the caller.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer tells whether the wrapper takes over
		/// that reference. Since no public constructor exists and every member is static, C# code
		/// never creates an NNTPCommand object itself.
		/// </summary>
		internal NNTPCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPConnectionClosedException']"
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/NNTPConnectionClosedException", DoNotGenerateAcw=true)]
	public sealed class NNTPConnectionClosedException : global::Java.IO.IOException {

		/// <summary>
		/// Same role as in NNTPCommand: hides the base class_ref and returns this exception class's
		/// handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited IOException plumbing this type's own ID table, so lookups for the
		/// exception's constructors resolve against its Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the exception's class handle, the same value as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(NNTPConnectionClosedException), the managed type this table was built
		/// for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI name must match the Java exception class; both public constructors below look up
		/// their constructor IDs through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/NNTPConnectionClosedException", typeof (NNTPConnectionClosedException));
		/// <summary>
		/// Binds a wrapper to a Java exception object that already exists, without creating a new
		/// one.
		/// </summary>
		internal NNTPConnectionClosedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPConnectionClosedException']/constructor[@name='NNTPConnectionClosedException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NNTPConnectionClosedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor chain already bound this wrapper to a
			// Java object, for instance when Java itself created the object, so creating a second
			// one here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java constructor that takes no arguments and returns void.
			const string __id = "()V";
			// The runtime type goes to the interop layer to choose what to instantiate. The class
			// is sealed, so this is always the exception's own type, and null means no arguments.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the new local reference and binds it to this wrapper. It must run
			// before FinishCreateInstance, which expects the wrapper to already carry its handle.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same id and arguments used in StartCreateInstance;
			// the pair has to stay matched.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPConnectionClosedException']/constructor[@name='NNTPConnectionClosedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NNTPConnectionClosedException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already-bound wrapper skips object
			// creation and keeps its existing handle.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a new Java string local reference from message before the constructor call. A
			// null message gives a zero handle, which Java receives as a null reference.
			IntPtr native_message = JNIEnv.NewString (message);
			const string __id = "(Ljava/lang/String;)V";
			// The try begins after NewString, so the finally block only ever deletes a reference
			// that was actually created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The message reference is the single argument, in line with
				// "(Ljava/lang/String;)V".
				__args [0] = new JniArgumentValue (native_message);
				// Passes the argument slots so the Java constructor receives the message during
				// creation.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// The same __args pointer is reused, so the stack slots must stay valid until this
				// call returns.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether construction succeeds or throws. JNI local references are a limited
				// per-frame resource, and the Java exception keeps its own reference if it stores
				// the message.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']"
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/NNTPReply", DoNotGenerateAcw=true)]
	public sealed class NNTPReply : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_LIST_BY_MESSAGE_ID_FOLLOWS']"
		[Register ("ARTICLE_LIST_BY_MESSAGE_ID_FOLLOWS")]
		public const int ArticleListByMessageIdFollows = (int) 230;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_NOT_WANTED']"
		[Register ("ARTICLE_NOT_WANTED")]
		public const int ArticleNotWanted = (int) 435;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_POSTED_OK']"
		[Register ("ARTICLE_POSTED_OK")]
		public const int ArticlePostedOk = (int) 240;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_REJECTED']"
		[Register ("ARTICLE_REJECTED")]
		public const int ArticleRejected = (int) 437;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_RETRIEVED_BODY_FOLLOWS']"
		[Register ("ARTICLE_RETRIEVED_BODY_FOLLOWS")]
		public const int ArticleRetrievedBodyFollows = (int) 222;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_RETRIEVED_HEAD_AND_BODY_FOLLOW']"
		[Register ("ARTICLE_RETRIEVED_HEAD_AND_BODY_FOLLOW")]
		public const int ArticleRetrievedHeadAndBodyFollow = (int) 220;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_RETRIEVED_HEAD_FOLLOWS']"
		[Register ("ARTICLE_RETRIEVED_HEAD_FOLLOWS")]
		public const int ArticleRetrievedHeadFollows = (int) 221;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_RETRIEVED_REQUEST_TEXT_SEPARATELY']"
		[Register ("ARTICLE_RETRIEVED_REQUEST_TEXT_SEPARATELY")]
		public const int ArticleRetrievedRequestTextSeparately = (int) 223;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='ARTICLE_TRANSFERRED_OK']"
		[Register ("ARTICLE_TRANSFERRED_OK")]
		public const int ArticleTransferredOk = (int) 235;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='AUTHENTICATION_ACCEPTED']"
		[Register ("AUTHENTICATION_ACCEPTED")]
		public const int AuthenticationAccepted = (int) 281;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='AUTHENTICATION_REJECTED']"
		[Register ("AUTHENTICATION_REJECTED")]
		public const int AuthenticationRejected = (int) 482;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='AUTHENTICATION_REQUIRED']"
		[Register ("AUTHENTICATION_REQUIRED")]
		public const int AuthenticationRequired = (int) 480;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='CLOSING_CONNECTION']"
		[Register ("CLOSING_CONNECTION")]
		public const int ClosingConnection = (int) 205;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='COMMAND_NOT_RECOGNIZED']"
		[Register ("COMMAND_NOT_RECOGNIZED")]
		public const int CommandNotRecognized = (int) 500;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='COMMAND_SYNTAX_ERROR']"
		[Register ("COMMAND_SYNTAX_ERROR")]
		public const int CommandSyntaxError = (int) 501;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='DEBUG_OUTPUT']"
		[Register ("DEBUG_OUTPUT")]
		public const int DebugOutput = (int) 199;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='GROUP_SELECTED']"
		[Register ("GROUP_SELECTED")]
		public const int GroupSelected = (int) 211;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='HELP_TEXT_FOLLOWS']"
		[Register ("HELP_TEXT_FOLLOWS")]
		public const int HelpTextFollows = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='MORE_AUTH_INFO_REQUIRED']"
		[Register ("MORE_AUTH_INFO_REQUIRED")]
		public const int MoreAuthInfoRequired = (int) 381;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NEW_NEWSGROUP_LIST_FOLLOWS']"
		[Register ("NEW_NEWSGROUP_LIST_FOLLOWS")]
		public const int NewNewsgroupListFollows = (int) 231;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NO_CURRENT_ARTICLE_SELECTED']"
		[Register ("NO_CURRENT_ARTICLE_SELECTED")]
		public const int NoCurrentArticleSelected = (int) 420;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NO_NEWSGROUP_SELECTED']"
		[Register ("NO_NEWSGROUP_SELECTED")]
		public const int NoNewsgroupSelected = (int) 412;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NO_NEXT_ARTICLE']"
		[Register ("NO_NEXT_ARTICLE")]
		public const int NoNextArticle = (int) 421;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NO_PREVIOUS_ARTICLE']"
		[Register ("NO_PREVIOUS_ARTICLE")]
		public const int NoPreviousArticle = (int) 422;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NO_SUCH_ARTICLE_FOUND']"
		[Register ("NO_SUCH_ARTICLE_FOUND")]
		public const int NoSuchArticleFound = (int) 430;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NO_SUCH_ARTICLE_NUMBER']"
		[Register ("NO_SUCH_ARTICLE_NUMBER")]
		public const int NoSuchArticleNumber = (int) 423;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='NO_SUCH_NEWSGROUP']"
		[Register ("NO_SUCH_NEWSGROUP")]
		public const int NoSuchNewsgroup = (int) 411;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='PERMISSION_DENIED']"
		[Register ("PERMISSION_DENIED")]
		public const int PermissionDenied = (int) 502;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='POSTING_FAILED']"
		[Register ("POSTING_FAILED")]
		public const int PostingFailed = (int) 441;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='POSTING_NOT_ALLOWED']"
		[Register ("POSTING_NOT_ALLOWED")]
		public const int PostingNotAllowed = (int) 440;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='PROGRAM_FAULT']"
		[Register ("PROGRAM_FAULT")]
		public const int ProgramFault = (int) 503;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='SEND_ARTICLE_TO_POST']"
		[Register ("SEND_ARTICLE_TO_POST")]
		public const int SendArticleToPost = (int) 340;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='SEND_ARTICLE_TO_TRANSFER']"
		[Register ("SEND_ARTICLE_TO_TRANSFER")]
		public const int SendArticleToTransfer = (int) 335;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='SERVER_READY_POSTING_ALLOWED']"
		[Register ("SERVER_READY_POSTING_ALLOWED")]
		public const int ServerReadyPostingAllowed = (int) 200;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='SERVER_READY_POSTING_NOT_ALLOWED']"
		[Register ("SERVER_READY_POSTING_NOT_ALLOWED")]
		public const int ServerReadyPostingNotAllowed = (int) 201;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='SERVICE_DISCONTINUED']"
		[Register ("SERVICE_DISCONTINUED")]
		public const int ServiceDiscontinued = (int) 400;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='SLAVE_STATUS_NOTED']"
		[Register ("SLAVE_STATUS_NOTED")]
		public const int SlaveStatusNoted = (int) 202;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/field[@name='TRANSFER_FAILED']"
		[Register ("TRANSFER_FAILED")]
		public const int TransferFailed = (int) 436;

		/// <summary>
		/// Hides the base class_ref and yields NNTPReply's JNI class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base machinery NNTPReply's shared ID table, used by the five static checks
		/// below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns NNTPReply's class handle, matching class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(NNTPReply), as recorded when _members was built.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI name ties this table to the Java NNTPReply class; the five reply checks all
		/// resolve their IDs here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/NNTPReply", typeof (NNTPReply));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/method[@name='isInformational' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isInformational", "(I)Z", "")]
		
		public static unsafe bool IsInformational (int reply)
		{
			// "(I)Z" means one int in and a Java boolean out. All five reply helpers share this
			// shape and differ only in the method name before the dot.
			const string __id = "isInformational.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The reply code is passed unchanged; for example,
			// IsPositiveCompletion(NNTPReply.ArticlePostedOk) puts 240 in the slot.
			__args [0] = new JniArgumentValue (reply);
			// A primitive boolean result comes back directly, so, unlike GetCommand, there is no
			// reference to release.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/method[@name='isNegativePermanent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isNegativePermanent", "(I)Z", "")]
		
		public static unsafe bool IsNegativePermanent (int reply)
		{
			// Same "(I)Z" shape as IsInformational; only the Java method name differs.
			const string __id = "isNegativePermanent.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// The Java answer is returned as is, with no managed check on the range of reply.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/method[@name='isNegativeTransient' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isNegativeTransient", "(I)Z", "")]
		
		public static unsafe bool IsNegativeTransient (int reply)
		{
			// Looks up isNegativeTransient with the shared int-to-boolean signature.
			const string __id = "isNegativeTransient.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// No unmanaged resource is held, so the method needs no try/finally.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/method[@name='isPositiveCompletion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPositiveCompletion", "(I)Z", "")]
		
		public static unsafe bool IsPositiveCompletion (int reply)
		{
			// Looks up isPositiveCompletion; with ServerReadyPostingAllowed the slot holds 200.
			const string __id = "isPositiveCompletion.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// The static call uses NNTPReply's class from _members, so no NNTPReply instance is
			// needed.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NNTPReply']/method[@name='isPositiveIntermediate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPositiveIntermediate", "(I)Z", "")]
		
		public static unsafe bool IsPositiveIntermediate (int reply)
		{
			// Looks up isPositiveIntermediate; with SendArticleToPost the slot holds 340.
			const string __id = "isPositiveIntermediate.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reply);
			// The result arrives as a Java boolean already turned into a C# bool.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Internal wrapping constructor only: like NNTPCommand, NNTPReply is used through
		/// constants and static methods and never built from C#.
		/// </summary>
		internal NNTPReply (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='SimpleNNTPHeader']"
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/SimpleNNTPHeader", DoNotGenerateAcw=true)]
	public class SimpleNNTPHeader : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref for SimpleNNTPHeader; this handle is the Java class the virtual
		/// calls below are made against.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives instances the shared SimpleNNTPHeader ID table; every getter and adder below looks
		/// up its ID through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns SimpleNNTPHeader's own class handle even when the instance is a managed
		/// subclass, which gives the runtime a fixed point for dispatch decisions.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(SimpleNNTPHeader). A managed subclass instance has a different runtime
		/// type, and the runtime uses that difference when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Dynamic member access is not used with XAPeerMembers")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI name binds this table to the Java SimpleNNTPHeader class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/nntp/SimpleNNTPHeader", typeof (SimpleNNTPHeader));
		/// <summary>
		/// Protected rather than internal because the class is not sealed: managed subclasses need
		/// to chain to it when they are bound to an existing Java object.
		/// </summary>
		protected SimpleNNTPHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='SimpleNNTPHeader']/constructor[@name='SimpleNNTPHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SimpleNNTPHeader (string? from, string? subject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper already has a Java object, for example when the
			// object came from Java and this managed peer is being attached to it.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the try. Each becomes its own local reference, and
			// a null argument becomes a zero handle.
			IntPtr native_from = JNIEnv.NewString (from);
			IntPtr native_subject = JNIEnv.NewString (subject);
			// Two String parameters and a void return pick the (from, subject) Java constructor.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Two slots, filled in the Java parameter order: from first, then subject.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_from);
				__args [1] = new JniArgumentValue (native_subject);
				// Unlike the sealed exception, the runtime type here may be a managed subclass.
				// Passing it lets the interop layer create the Java type that matches that
				// subclass, so Java calls can reach its overrides.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance runs.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both local references are deleted whether or not construction succeeded; the
				// Java header keeps its own references to any strings it stores.
				JNIEnv.DeleteLocalRef (native_from);
				JNIEnv.DeleteLocalRef (native_subject);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getFromAddress; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getFromAddress;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FromAddress names this method as its connector. The runtime
		/// reaches it by that name when it wires a managed subclass's override to Java, not through
		/// any direct C# call.
		/// </summary>
		static Delegate GetGetFromAddressHandler ()
		{
			// Lazy creation without a lock: simultaneous first calls may each build a delegate,
			// and both wrap the same method, so either one works.
			if (cb_getFromAddress is null)
				cb_getFromAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFromAddress);
			// The same delegate instance is returned on every later request.
			return cb_getFromAddress;
		}

		/// <summary>
		/// Java calls this with its environment pointer and a reference to the Java object that the
		/// calling frame owns.
		/// </summary>
		static IntPtr n_GetFromAddress (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame. The lookup finds
			// the existing managed peer, which may be a subclass instance.
			var __this = global::Java.Lang.Object.GetObject<SimpleNNTPHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs a managed override if one exists. NewString gives
			// Java a new local reference as the return value, and a null address becomes a null
			// Java reference.
			return JNIEnv.NewString (__this.FromAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so managed subclasses can override it; the base getter asks the Java object for
		/// its value.
		/// </summary>
		public virtual unsafe string? FromAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='SimpleNNTPHeader']/method[@name='getFromAddress' and count(parameter)=0]"
			[Register ("getFromAddress", "()Ljava/lang/String;", "GetGetFromAddressHandler")]
			get {
				// "()" means no parameters, so the call below passes null instead of an argument
				// array.
				const string __id = "getFromAddress.()Ljava/lang/String;";
				// The call is made virtually on the Java side, and the runtime uses the threshold
				// type to tell whether the wrapper is a managed subclass, so a base call from a
				// managed override does not loop back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over and frees the returned local reference. The result can be null, which
				// is why the property type is string?.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getNewsgroups callback, built on first request just like
		/// cb_getFromAddress.
		/// </summary>
		static Delegate? cb_getNewsgroups;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Newsgroups.
		/// </summary>
		static Delegate GetGetNewsgroupsHandler ()
		{
			// Same unlocked lazy build as GetGetFromAddressHandler.
			if (cb_getNewsgroups is null)
				cb_getNewsgroups = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNewsgroups);
			return cb_getNewsgroups;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides Newsgroups.
		/// </summary>
		static IntPtr n_GetNewsgroups (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the frame's reference to resolve the managed peer without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<SimpleNNTPHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value as a new Java string reference for the JNI return.
			return JNIEnv.NewString (__this.Newsgroups);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads whatever newsgroup text the Java header holds; the property has no setter, so
		/// groups are added through AddNewsgroup.
		/// </summary>
		public virtual unsafe string? Newsgroups {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='SimpleNNTPHeader']/method[@name='getNewsgroups' and count(parameter)=0]"
			[Register ("getNewsgroups", "()Ljava/lang/String;", "GetGetNewsgroupsHandler")]
			get {
				// The method id has no parameters and returns a String.
				const string __id = "getNewsgroups.()Ljava/lang/String;";
				// Virtual Java call with no arguments, resolved through the shared table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Releases the returned local reference after copying it; a null result stays
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getSubject callback.
		/// </summary>
		static Delegate? cb_getSubject;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the Register attribute on Subject points to.
		/// </summary>
		static Delegate GetGetSubjectHandler ()
		{
			// Built once on demand, like the other handler caches.
			if (cb_getSubject is null)
				cb_getSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubject);
			return cb_getSubject;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Subject.
		/// </summary>
		static IntPtr n_GetSubject (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer from the borrowed reference.
			var __this = global::Java.Lang.Object.GetObject<SimpleNNTPHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed Subject value back to Java as a new string reference.
			return JNIEnv.NewString (__this.Subject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the subject the Java object holds, which the two-string constructor sets from
		/// its argument.
		/// </summary>
		public virtual unsafe string? Subject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='SimpleNNTPHeader']/method[@name='getSubject' and count(parameter)=0]"
			[Register ("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler")]
			get {
				// The Java getter takes no parameters and returns a String.
				const string __id = "getSubject.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result may be null, so callers should handle string?.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the addHeaderField callback; its name carries the two String
		/// parameter types to tell it apart from other overloads.
		/// </summary>
		static Delegate? cb_addHeaderField_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddHeaderField's Register attribute.
		/// </summary>
		static Delegate GetAddHeaderField_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The cast selects the marshal delegate shape for env, this, two object references and
			// a void return.
			if (cb_addHeaderField_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_addHeaderField_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddHeaderField_Ljava_lang_String_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_addHeaderField_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the header name and value as references owned by the calling frame.
		/// </summary>
		static void n_AddHeaderField_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerField, IntPtr native_value)
		{
			// Resolves the managed peer so a subclass override receives the call.
			var __this = global::Java.Lang.Object.GetObject<SimpleNNTPHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument references belong to the caller; GetString copies
			// the text and leaves the references alone.
			string? headerField = JNIEnv.GetString (native_headerField, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// The ! marks only silence nullable analysis: a null Java string arrives here as null
			// and is passed on as is.
			__this.AddHeaderField (headerField!, value!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='SimpleNNTPHeader']/method[@name='addHeaderField' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addHeaderField", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddHeaderField_Ljava_lang_String_Ljava_lang_String_Handler")]
		
		public virtual unsafe void AddHeaderField (string? headerField, string? value)
		{
			// Each argument becomes its own local reference before the call.
			IntPtr native_headerField = JNIEnv.NewString (headerField);
			IntPtr native_value = JNIEnv.NewString (value);
			// Two String parameters and a void return identify addHeaderField in the shared table.
			const string __id = "addHeaderField.(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				// Slots follow the Java parameter order; swapping them would pass the value as the
				// header name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_headerField);
				__args [1] = new JniArgumentValue (native_value);
				// A void virtual call, so nothing comes back to convert or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are deleted even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_headerField);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate cache for the addNewsgroup callback.
		/// </summary>
		static Delegate? cb_addNewsgroup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddNewsgroup's Register attribute.
		/// </summary>
		static Delegate GetAddNewsgroup_Ljava_lang_String_Handler ()
		{
			// The cast picks the marshal shape for one object argument and a void return.
			if (cb_addNewsgroup_Ljava_lang_String_ is null)
				cb_addNewsgroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddNewsgroup_Ljava_lang_String_);
			return cb_addNewsgroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the newsgroup name as a borrowed reference.
		/// </summary>
		static void n_AddNewsgroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newsgroup)
		{
			var __this = global::Java.Lang.Object.GetObject<SimpleNNTPHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the text without deleting the caller's reference.
			string? newsgroup = JNIEnv.GetString (native_newsgroup, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override runs; a null name passes through
			// unchecked.
			__this.AddNewsgroup (newsgroup!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='SimpleNNTPHeader']/method[@name='addNewsgroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addNewsgroup", "(Ljava/lang/String;)V", "GetAddNewsgroup_Ljava_lang_String_Handler")]
		
		public virtual unsafe void AddNewsgroup (string? newsgroup)
		{
			// Makes the local reference before the try so the finally block only frees an existing
			// reference.
			IntPtr native_newsgroup = JNIEnv.NewString (newsgroup);
			const string __id = "addNewsgroup.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single slot carries the newsgroup name, in line with
				// "(Ljava/lang/String;)V".
				__args [0] = new JniArgumentValue (native_newsgroup);
				// Virtual void call on the Java header, using the same dispatch rule as the other
				// instance members.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the argument reference whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_newsgroup);
			}
		}

	}
}
