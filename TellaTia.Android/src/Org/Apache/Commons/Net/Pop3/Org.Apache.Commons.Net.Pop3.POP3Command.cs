/*
 * Exposes the Java class's numeric POP3 command codes as C# constants, plus a static lookup that
 * turns a code into its command string through JNI. The constants are compile-time values, so
 * reading them never touches Java; only GetCommand crosses into Java. The class is sealed and its
 * only constructor is internal, so code outside this assembly uses it only through its static
 * members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Pop3 {
	/// <summary>
	/// The fourteen codes cover 0 through 13 with no gaps or repeats, for example User 0, Pass 1,
	/// Quit 2, Stat 3 and Auth 13. Because they are const, callers compile the number itself into
	/// their code.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/net/pop3/POP3Command", DoNotGenerateAcw=true)]
	public sealed class POP3Command : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='APOP']"
		[Register ("APOP")]
		public const int Apop = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='AUTH']"
		[Register ("AUTH")]
		public const int Auth = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='CAPA']"
		[Register ("CAPA")]
		public const int Capa = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='DELE']"
		[Register ("DELE")]
		public const int Dele = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='LIST']"
		[Register ("LIST")]
		public const int List = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='NOOP']"
		[Register ("NOOP")]
		public const int Noop = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='PASS']"
		[Register ("PASS")]
		public const int Pass = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='QUIT']"
		[Register ("QUIT")]
		public const int Quit = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='RETR']"
		[Register ("RETR")]
		public const int Retr = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='RSET']"
		[Register ("RSET")]
		public const int Rset = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='STAT']"
		[Register ("STAT")]
		public const int Stat = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='TOP']"
		[Register ("TOP")]
		public const int Top = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='UIDL']"
		[Register ("UIDL")]
		public const int Uidl = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/field[@name='USER']"
		[Register ("USER")]
		public const int User = (int) 0;
		/// <summary>
		/// Binding to the Java POP3Command class. Only GetCommand and the overrides below use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/POP3Command", typeof (POP3Command));

		/// <summary>
		/// Raw JNI class handle for POP3Command, hiding the member inherited from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has a DynamicallyAccessedMembersAttribute.", Justification = "Type is preserved via JniTypeManager")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's binding so lookups resolve against the Java
			// POP3Command class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle for this type, paired with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has a DynamicallyAccessedMembersAttribute.", Justification = "Type is preserved via JniTypeManager")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type bound to _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java object handle. No constructor here creates a new Java
		/// instance.
		/// </summary>
		internal POP3Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3Command']/method[@name='getCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCommand", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetCommand (int command)
		{
			// The signature takes one int code and returns a Java string.
			const string __id = "getCommand.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (command);
				// StaticMethods is used because getCommand needs no instance. The code is passed
				// on without any range check, so the result for a value outside 0 to 13 is
				// whatever the Java method returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the Java string into a managed string and takes over its local
				// reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
