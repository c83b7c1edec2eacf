/*
 * Mirrors the Java telnet option-code table and gives static access to the Java methods that name
 * or validate an option code. C# constants are inlined into the code that uses them, so callers
 * must be recompiled if a value here changes. Unlike the command class, this class is not sealed
 * and its wrapping constructor is protected, so managed subclasses can derive from it. Binary is
 * 0, which is also the default value of an unset int field, and ExtendedOptionsList and
 * MaxOptionValue both hold 255. The static methods share one peer-members object that resolves the
 * Java class once and caches method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']"
	[global::Android.Runtime.Register ("org/apache/commons/net/telnet/TelnetOption", DoNotGenerateAcw=true)]
	public partial class TelnetOption : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='APPROXIMATE_MESSAGE_SIZE']"
		[Register ("APPROXIMATE_MESSAGE_SIZE")]
		public const int ApproximateMessageSize = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='AUTHENTICATION']"
		[Register ("AUTHENTICATION")]
		public const int Authentication = (int) 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='BINARY']"
		[Register ("BINARY")]
		public const int Binary = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='BYTE_MACRO']"
		[Register ("BYTE_MACRO")]
		public const int ByteMacro = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='DATA_ENTRY_TERMINAL']"
		[Register ("DATA_ENTRY_TERMINAL")]
		public const int DataEntryTerminal = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='ECHO']"
		[Register ("ECHO")]
		public const int Echo = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='ENCRYPTION']"
		[Register ("ENCRYPTION")]
		public const int Encryption = (int) 38;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='END_OF_RECORD']"
		[Register ("END_OF_RECORD")]
		public const int EndOfRecord = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='EXTENDED_ASCII']"
		[Register ("EXTENDED_ASCII")]
		public const int ExtendedAscii = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='EXTENDED_OPTIONS_LIST']"
		[Register ("EXTENDED_OPTIONS_LIST")]
		public const int ExtendedOptionsList = (int) 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='FORCE_LOGOUT']"
		[Register ("FORCE_LOGOUT")]
		public const int ForceLogout = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='LINEMODE']"
		[Register ("LINEMODE")]
		public const int Linemode = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='MAX_OPTION_VALUE']"
		[Register ("MAX_OPTION_VALUE")]
		public const int MaxOptionValue = (int) 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_CARRIAGE_RETURN']"
		[Register ("NEGOTIATE_CARRIAGE_RETURN")]
		public const int NegotiateCarriageReturn = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_FORMFEED']"
		[Register ("NEGOTIATE_FORMFEED")]
		public const int NegotiateFormfeed = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_HORIZONTAL_TAB']"
		[Register ("NEGOTIATE_HORIZONTAL_TAB")]
		public const int NegotiateHorizontalTab = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_HORIZONTAL_TAB_STOP']"
		[Register ("NEGOTIATE_HORIZONTAL_TAB_STOP")]
		public const int NegotiateHorizontalTabStop = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_LINEFEED']"
		[Register ("NEGOTIATE_LINEFEED")]
		public const int NegotiateLinefeed = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_OUTPUT_LINE_WIDTH']"
		[Register ("NEGOTIATE_OUTPUT_LINE_WIDTH")]
		public const int NegotiateOutputLineWidth = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_OUTPUT_PAGE_SIZE']"
		[Register ("NEGOTIATE_OUTPUT_PAGE_SIZE")]
		public const int NegotiateOutputPageSize = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_VERTICAL_TAB']"
		[Register ("NEGOTIATE_VERTICAL_TAB")]
		public const int NegotiateVerticalTab = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEGOTIATE_VERTICAL_TAB_STOP']"
		[Register ("NEGOTIATE_VERTICAL_TAB_STOP")]
		public const int NegotiateVerticalTabStop = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='NEW_ENVIRONMENT_VARIABLES']"
		[Register ("NEW_ENVIRONMENT_VARIABLES")]
		public const int NewEnvironmentVariables = (int) 39;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='OLD_ENVIRONMENT_VARIABLES']"
		[Register ("OLD_ENVIRONMENT_VARIABLES")]
		public const int OldEnvironmentVariables = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='OUTPUT_MARKING']"
		[Register ("OUTPUT_MARKING")]
		public const int OutputMarking = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='PREPARE_TO_RECONNECT']"
		[Register ("PREPARE_TO_RECONNECT")]
		public const int PrepareToReconnect = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='REGIME_3270']"
		[Register ("REGIME_3270")]
		public const int Regime3270 = (int) 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='REMOTE_CONTROLLED_TRANSMISSION']"
		[Register ("REMOTE_CONTROLLED_TRANSMISSION")]
		public const int RemoteControlledTransmission = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='REMOTE_FLOW_CONTROL']"
		[Register ("REMOTE_FLOW_CONTROL")]
		public const int RemoteFlowControl = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='SEND_LOCATION']"
		[Register ("SEND_LOCATION")]
		public const int SendLocation = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='STATUS']"
		[Register ("STATUS")]
		public const int Status = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='SUPDUP']"
		[Register ("SUPDUP")]
		public const int Supdup = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='SUPDUP_OUTPUT']"
		[Register ("SUPDUP_OUTPUT")]
		public const int SupdupOutput = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='SUPPRESS_GO_AHEAD']"
		[Register ("SUPPRESS_GO_AHEAD")]
		public const int SuppressGoAhead = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='TACACS_USER_IDENTIFICATION']"
		[Register ("TACACS_USER_IDENTIFICATION")]
		public const int TacacsUserIdentification = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='TERMINAL_LOCATION_NUMBER']"
		[Register ("TERMINAL_LOCATION_NUMBER")]
		public const int TerminalLocationNumber = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='TERMINAL_SPEED']"
		[Register ("TERMINAL_SPEED")]
		public const int TerminalSpeed = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='TERMINAL_TYPE']"
		[Register ("TERMINAL_TYPE")]
		public const int TerminalType = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='TIMING_MARK']"
		[Register ("TIMING_MARK")]
		public const int TimingMark = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='WINDOW_SIZE']"
		[Register ("WINDOW_SIZE")]
		public const int WindowSize = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='X3_PAD']"
		[Register ("X3_PAD")]
		public const int X3Pad = (int) 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/field[@name='X_DISPLAY_LOCATION']"
		[Register ("X_DISPLAY_LOCATION")]
		public const int XDisplayLocation = (int) 35;

		/// <summary>
		/// Shared by all members of this type. It binds the Java class name to the managed type so
		/// the runtime can find the Java class and cache method IDs on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/telnet/TelnetOption", typeof (TelnetOption));

		/// <summary>
		/// Hides the inherited class_ref so that callers get the JNI handle of this Java class and
		/// not the base object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class JNI helpers read this property, so instance calls are resolved against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the JNI class handle it uses, together with ThresholdType, when it
		/// dispatches calls on an instance whose managed type is a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:DoNotImplementJniPeerProperties", Justification = "This IS the JniPeers implementation.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// If a managed subclass instance calls a bound member, its runtime type differs from this
		/// type. The runtime then calls the Java method non-virtually, so an override that calls
		/// base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1014:DoNotImplementJniPeerProperties", Justification = "This IS the JniPeers implementation.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1004:AvoidNonConstDeclaringJniPeerMembersPropertyCheck", Justification = "Lazy creation preferred.")]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses and the runtime can wrap an existing Java reference. It
		/// never creates a Java object, and the transfer value decides who owns the handle
		/// afterwards.
		/// </summary>
		protected TelnetOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/method[@name='getOption' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getOption", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetOption (int code)
		{
			// One stack-allocated slot holds the single int argument. For example, GetOption(Echo)
			// puts 1 in slot 0.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// The member key "getOption.(I)Ljava/lang/String;" selects the static method by name
			// and signature. The Java string returned as a local reference becomes a .NET string,
			// and TransferLocalRef frees that reference. A null Java result becomes null.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getOption.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.telnet']/class[@name='TelnetOption']/method[@name='isValidOption' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isValidOption", "(I)Z", "")]
		public static unsafe bool IsValidOption (int code)
		{
			// One slot is enough because the Java method takes only the code.
			var __args = stackalloc JniArgumentValue [1];
			// The code is passed unchecked. Any range rule, such as comparison with
			// MaxOptionValue, is applied by the Java method.
			__args [0] = new JniArgumentValue (code);
			// The method returns whatever the Java boolean was. Since this is a static call, no
			// instance or virtual dispatch is involved.
			return _members.StaticMethods.InvokeBooleanMethod ("isValidOption.(I)Z", __args);
		}
	}
}
