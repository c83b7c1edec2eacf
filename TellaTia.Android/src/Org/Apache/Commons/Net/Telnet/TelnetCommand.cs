/*
 * Exposes the Java telnet command-code table to .NET. The constants are compile-time copies of the
 * Java fields, and the two static methods pass an int code through JNI to the Java class's static
 * methods. One static peer-members object resolves the Java class and caches method IDs, and every
 * property and method here reads from it. Dm and Synch both hold 242, and Iac and MaxCommandValue
 * both hold 255, so a C# switch cannot use both constants of a pair as case labels.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']"
	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetCommand", DoNotGenerateAcw=true)]
	public sealed partial class TelnetCommand : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='ABORT']"
		[Register ("ABORT")]
		public const int Abort = (int) 238;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='AO']"
		[Register ("AO")]
		public const int Ao = (int) 245;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='AYT']"
		[Register ("AYT")]
		public const int Ayt = (int) 246;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='BREAK']"
		[Register ("BREAK")]
		public const int Break = (int) 243;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='DM']"
		[Register ("DM")]
		public const int Dm = (int) 242;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='DO']"
		[Register ("DO")]
		public const int Do = (int) 253;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='DONT']"
		[Register ("DONT")]
		public const int Dont = (int) 254;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='EC']"
		[Register ("EC")]
		public const int Ec = (int) 247;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='EL']"
		[Register ("EL")]
		public const int El = (int) 248;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='EOF']"
		[Register ("EOF")]
		public const int Eof = (int) 236;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='EOR']"
		[Register ("EOR")]
		public const int Eor = (int) 239;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='GA']"
		[Register ("GA")]
		public const int Ga = (int) 249;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='IAC']"
		[Register ("IAC")]
		public const int Iac = (int) 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='IP']"
		[Register ("IP")]
		public const int Ip = (int) 244;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='MAX_COMMAND_VALUE']"
		[Register ("MAX_COMMAND_VALUE")]
		public const int MaxCommandValue = (int) 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='NOP']"
		[Register ("NOP")]
		public const int Nop = (int) 241;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='SB']"
		[Register ("SB")]
		public const int Sb = (int) 250;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='SE']"
		[Register ("SE")]
		public const int Se = (int) 240;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='SUSP']"
		[Register ("SUSP")]
		public const int Susp = (int) 237;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='SYNCH']"
		[Register ("SYNCH")]
		public const int Synch = (int) 242;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='WILL']"
		[Register ("WILL")]
		public const int Will = (int) 251;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/field[@name='WONT']"
		[Register ("WONT")]
		public const int Wont = (int) 252;

		/// <summary>
		/// Built once per type. It ties the JNI class name to this managed type, and the class
		/// handle and method IDs resolved through it are cached for later calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/TelnetCommand", typeof (TelnetCommand));

		/// <summary>
		/// The `new` modifier hides the inherited class_ref, so code in this assembly gets the JNI
		/// class handle of this Java class rather than the base Java object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's members makes JNI calls made by the base class on an instance
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// these bindings belong to when it chooses how to dispatch a call on an instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:DoNotImplementJniPeerProperties", Justification = "This IS the JniPeers implementation.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime compares an instance's actual type with this type to choose between a
		/// virtual and a non-virtual JNI call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:DoNotImplementJniPeerProperties", Justification = "This IS the JniPeers implementation.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether the wrapper takes over
		/// the handle or only borrows it. Because the constructor is internal, code outside this
		/// assembly cannot create instances.
		/// </summary>
		internal TelnetCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/method[@name='getCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCommand", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetCommand (int code)
		{
			// There is one JNI argument slot, allocated on the stack and valid only for the length
			// of this call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// The encoded member is the method name followed by its JNI signature, which selects
			// the static int-to-String method. TransferLocalRef converts the returned local
			// reference to a .NET string and releases it. A null Java result comes back as null,
			// which is why the return type is nullable.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCommand.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetCommand']/method[@name='isValidCommand' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isValidCommand", "(I)Z", "")]
		public static unsafe bool IsValidCommand (int code)
		{
			// The call takes exactly one argument, so one slot is enough. For example,
			// IsValidCommand(Iac) places 255 in slot 0.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// The Java boolean is returned as it is. The test for a valid code is made entirely on
			// the Java side.
			return _members.StaticMethods.InvokeBooleanMethod ("isValidCommand.(I)Z", __args);
		}
	}
}
