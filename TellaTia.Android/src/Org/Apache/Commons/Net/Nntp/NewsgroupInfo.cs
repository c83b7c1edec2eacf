/*
 * Exposes a Java object holding one newsgroup's name, article range, article count and posting
 * permission to C# code. Each property getter calls the matching Java getter through the shared
 * static _members table, naming the method by name and JNI signature, and converts the result to
 * an int, long or .NET string. The public constructor creates a new Java object unless one is
 * already attached. The internal constructor wraps a Java reference that already exists. The
 * constants give the posting-permission codes 0 to 3 that PostingPermission is compared against.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Nntp {
	/// <summary>
	/// <para>Relatively primitive object used to hold basic information about a newsgroup as returned by the LIST, NEWSGROUPS, or LISTGROUP command. </para>
	/// </summary>
	/// <java-name>
	/// org/apache/commons/net/nntp/NewsgroupInfo
	/// </java-name>
	[global::Android.Runtime.Register ("org/apache/commons/net/nntp/NewsgroupInfo", DoNotGenerateAcw=true)]
	public sealed class NewsgroupInfo : global::Java.Lang.Object {
		/// <summary>
		/// Register ties each constant to its Java field name; as C# constants their values are
		/// copied into calling code when it is compiled.
		/// </summary>
		[Register ("MODERATED_POSTING_PERMISSION")]
		public const int ModeratedPostingPermission = 1;

		[Register ("PERMITTED_POSTING_PERMISSION")]
		public const int PermittedPostingPermission = 2;

		[Register ("PROHIBITED_POSTING_PERMISSION")]
		public const int ProhibitedPostingPermission = 3;

		/// <summary>
		/// Zero is also the default value of an int, so an int field that was never assigned
		/// compares equal to this unknown code.
		/// </summary>
		[Register ("UNKNOWN_POSTING_PERMISSION")]
		public const int UnknownPostingPermission = 0;

		/// <summary>
		/// Returns the JNI class handle kept in _members; the static field initializer runs before
		/// this getter is first used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same _members table that every getter here uses for its Java
		/// calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "Trimmer doesn't warn about calling the base type's virtual methods, and we can't add [DynamicallyAccessedMembers] to the base type's abstract members.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "The only way to create an instance of this type is through the JniProxyPeerConstructor, using `_members.ManagedPeerType`.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class whether this
		/// object takes ownership of the JNI handle or only refers to it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "Reflection calls are variable in this constructor. The correct constructors will be preserved as long " +
			                "as the type is preserved.")]
		internal NewsgroupInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/constructor[@name='NewsgroupInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
			Justification = "Reflection calls are variable in this constructor. The correct constructors will be preserved as long " +
			                "as the type is preserved.")]
		public unsafe NewsgroupInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If this object is already bound to a Java object, it returns at once so that no
			// second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java constructor that takes no arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands over the local reference from StartCreateInstance, so this
			// object owns that handle from now on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, because creation is finished against the handle this
			// object now stores.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// A Java int ("()I") holds at most 2,147,483,647, so a larger count cannot be returned
		/// here; ArticleCountLong returns the 64-bit value.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		public unsafe int ArticleCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getArticleCount' and count(parameter)=0]"
			[Register ("getArticleCount", "()I", "")]
			get {
			// The key joins the Java method name to its JNI signature, and _members looks the
			// method up by that key.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getArticleCount.()I", this, null);
			}
		}

		/// <summary>
		/// "()J" is the JNI signature of a Java long, which maps to a C# long.
		/// </summary>
		public unsafe long ArticleCountLong {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getArticleCountLong' and count(parameter)=0]"
			[Register ("getArticleCountLong", "()J", "")]
			get {
			return _members.InstanceMethods.InvokeAbstractInt64Method ("getArticleCountLong.()J", this, null);
			}
		}

		/// <summary>
		/// Limited to the 32-bit range, like ArticleCount; FirstArticleLong gives the 64-bit value.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		public unsafe int FirstArticle {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getFirstArticle' and count(parameter)=0]"
			[Register ("getFirstArticle", "()I", "")]
			get {
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getFirstArticle.()I", this, null);
			}
		}

		public unsafe long FirstArticleLong {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getFirstArticleLong' and count(parameter)=0]"
			[Register ("getFirstArticleLong", "()J", "")]
			get {
			return _members.InstanceMethods.InvokeAbstractInt64Method ("getFirstArticleLong.()J", this, null);
			}
		}

		/// <summary>
		/// Limited to the 32-bit range, like ArticleCount; LastArticleLong gives the 64-bit value.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		public unsafe int LastArticle {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getLastArticle' and count(parameter)=0]"
			[Register ("getLastArticle", "()I", "")]
			get {
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getLastArticle.()I", this, null);
			}
		}

		public unsafe long LastArticleLong {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getLastArticleLong' and count(parameter)=0]"
			[Register ("getLastArticleLong", "()J", "")]
			get {
			return _members.InstanceMethods.InvokeAbstractInt64Method ("getLastArticleLong.()J", this, null);
			}
		}

		public unsafe string Newsgroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getNewsgroup' and count(parameter)=0]"
			[Register ("getNewsgroup", "()Ljava/lang/String;", "")]
			get {
			// The Java call returns a local reference to a Java string; GetString turns it into a
			// .NET string, and TransferLocalRef passes that local reference on to GetString.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNewsgroup.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int PostingPermission {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.nntp']/class[@name='NewsgroupInfo']/method[@name='getPostingPermission' and count(parameter)=0]"
			[Register ("getPostingPermission", "()I", "")]
			get {
			// Returns the raw Java int, which callers compare against the four posting-permission
			// constants above.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getPostingPermission.()I", this, null);
			}
		}

		/// <summary>
		/// One static table, shared by all instances, pairs the Java class name with this managed
		/// type; every getter, both constructors and class_ref go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/net/nntp/NewsgroupInfo", typeof (NewsgroupInfo));
	}
}
