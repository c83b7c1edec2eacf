/*
 * Lets managed code create a Java model object, read and write its fields, copy it and get its
 * JSON form, with every member forwarding to a Java method of the same name through JNI. Each call
 * goes through the shared static _members table. That table looks up a Java method by a
 * "name.signature" key and calls it non-virtually on this object's handle. C# strings become
 * temporary Java strings that are deleted after the call. Integer and CharSequence arguments pass
 * the handle of an existing Java object, or a zero handle for null, and are kept alive until the
 * call returns. The constructors, Copy and the componentN methods share one fixed
 * thirteen-position order.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib.Model
{
	/// <java-name>
	/// com/pelvaria/datacollectorlib/model/WifiScan
	/// </java-name>
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/model/WifiScan", DoNotGenerateAcw=true)]
	public sealed class WifiScan : global::Java.Lang.Object {

		/// <summary>
		/// Returns the handle of the Java class that _members resolved from its class name, the
		/// same value ThresholdClass returns, read fresh from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger and editor listings; gives the base Java.Lang.Object the same
		/// static member table that every accessor here uses, so base-class lookups target this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class and
		/// managed type belong to this binding; both come from _members, so they stay consistent
		/// with the class name given to it.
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
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether the wrapper takes over that reference, for example when
		/// GetObject&lt;WifiScan&gt; in Copy wraps a returned object.
		/// </summary>
		internal WifiScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <java-name>
		/// <init>
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe WifiScan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so Handle is normally zero here; if a
			// handle is already attached the constructor returns early rather than creating a
			// second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object through the no-argument constructor signature "()V"; the
			// result is a local reference.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new local reference to this wrapper, which takes ownership of it,
			// before FinishCreateInstance runs, since that call receives this wrapper rather than
			// the raw reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature string; it must match the one given
			// to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		/// <init>
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)V", "")]
		public unsafe WifiScan (string? bssid, string? ssid, global::Java.Lang.Integer? frequency, global::Java.Lang.Integer? signal, string? security, string? capabilities, bool isConnected, global::Java.Lang.Integer? wifiLinkSpeed, global::Java.Lang.Integer? wifiLinkUpstreamBandwidthKbps, global::Java.Lang.Integer? wifiLinkDownstreamBandwidthKbps, global::Java.Lang.Integer? wifiRxLinkSpeed, global::Java.Lang.Integer? wifiTxLinkSpeed, global::Java.Lang.ICharSequence? operatorFriendlyName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Each C# string becomes a new Java string local reference owned by this constructor;
			// all four are created before the try so the finally block below can delete each of
			// them.
			var native_bssid = JNIEnv.NewString (bssid);
			var native_ssid = JNIEnv.NewString (ssid);
			var native_security = JNIEnv.NewString (security);
			var native_capabilities = JNIEnv.NewString (capabilities);
			// The CharSequence is turned into its own local JNI reference, which is deleted below
			// together with the strings.
			var native_operatorFriendlyName = CharSequence.ToLocalJniHandle (operatorFriendlyName);
			try {
				// Thirteen stack slots, one per Java parameter, filled in the order of the
				// signature string; swapping two slots would hand a value to the wrong Java
				// parameter without any type check on the managed side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_bssid);
				__args [1] = new JniArgumentValue (native_ssid);
				// Integer arguments pass the handle of the caller's Java Integer without a new
				// reference, and null becomes a zero handle, which Java sees as null. Example:
				// frequency null and signal wrapping 5 give slot 2 a zero handle and slot 3 that
				// Integer's handle.
				__args [2] = new JniArgumentValue (frequency == null ? IntPtr.Zero : ((global::Java.Lang.Object) frequency).Handle);
				__args [3] = new JniArgumentValue (signal == null ? IntPtr.Zero : ((global::Java.Lang.Object) signal).Handle);
				__args [4] = new JniArgumentValue (native_security);
				__args [5] = new JniArgumentValue (native_capabilities);
				// isConnected maps to the primitive Z in the signature, so unlike the Integer
				// fields it can never be null.
				__args [6] = new JniArgumentValue (isConnected);
				__args [7] = new JniArgumentValue (wifiLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkSpeed).Handle);
				__args [8] = new JniArgumentValue (wifiLinkUpstreamBandwidthKbps == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkUpstreamBandwidthKbps).Handle);
				__args [9] = new JniArgumentValue (wifiLinkDownstreamBandwidthKbps == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkDownstreamBandwidthKbps).Handle);
				__args [10] = new JniArgumentValue (wifiRxLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiRxLinkSpeed).Handle);
				__args [11] = new JniArgumentValue (wifiTxLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiTxLinkSpeed).Handle);
				__args [12] = new JniArgumentValue (native_operatorFriendlyName);
				// Start and finish use the same thirteen-parameter signature and the same argument
				// block, with the handle attached between them as in the no-argument constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				// Runs whether construction succeeds or throws, deleting every local reference
				// made before the try.
				JNIEnv.DeleteLocalRef (native_bssid);
				JNIEnv.DeleteLocalRef (native_ssid);
				JNIEnv.DeleteLocalRef (native_security);
				JNIEnv.DeleteLocalRef (native_capabilities);
				JNIEnv.DeleteLocalRef (native_operatorFriendlyName);
				// Only raw handles of these wrappers were copied into __args, so each wrapper must
				// stay reachable until the JNI calls have returned; otherwise it could be
				// collected and release its Java object while Java is still reading it.
				GC.KeepAlive (frequency);
				GC.KeepAlive (signal);
				GC.KeepAlive (wifiLinkSpeed);
				GC.KeepAlive (wifiLinkUpstreamBandwidthKbps);
				GC.KeepAlive (wifiLinkDownstreamBandwidthKbps);
				GC.KeepAlive (wifiRxLinkSpeed);
				GC.KeepAlive (wifiTxLinkSpeed);
				GC.KeepAlive (operatorFriendlyName);
			}
		}

		/// <java-name>
		/// <init>
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)V", "")]
		public unsafe WifiScan (string? bssid, string? ssid, global::Java.Lang.Integer? frequency, global::Java.Lang.Integer? signal, string? security, string? capabilities, bool isConnected, global::Java.Lang.Integer? wifiLinkSpeed, global::Java.Lang.Integer? wifiLinkUpstreamBandwidthKbps, global::Java.Lang.Integer? wifiLinkDownstreamBandwidthKbps, global::Java.Lang.Integer? wifiRxLinkSpeed, global::Java.Lang.Integer? wifiTxLinkSpeed, string? operatorFriendlyName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same thirteen-argument constructor, except that operatorFriendlyName arrives as a C#
			// string instead of an ICharSequence.
			if (Handle != IntPtr.Zero)
				return;

			var native_bssid = JNIEnv.NewString (bssid);
			var native_ssid = JNIEnv.NewString (ssid);
			var native_security = JNIEnv.NewString (security);
			var native_capabilities = JNIEnv.NewString (capabilities);
			// The string overload of ToLocalJniHandle makes a local Java reference for the name,
			// which the finally block deletes like the other strings.
			var native_operatorFriendlyName = CharSequence.ToLocalJniHandle (operatorFriendlyName);
			try {
				// Same slot layout and ordering as the ICharSequence constructor; both must change
				// together if the Java signature changes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_bssid);
				__args [1] = new JniArgumentValue (native_ssid);
				__args [2] = new JniArgumentValue (frequency == null ? IntPtr.Zero : ((global::Java.Lang.Object) frequency).Handle);
				__args [3] = new JniArgumentValue (signal == null ? IntPtr.Zero : ((global::Java.Lang.Object) signal).Handle);
				__args [4] = new JniArgumentValue (native_security);
				__args [5] = new JniArgumentValue (native_capabilities);
				__args [6] = new JniArgumentValue (isConnected);
				__args [7] = new JniArgumentValue (wifiLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkSpeed).Handle);
				__args [8] = new JniArgumentValue (wifiLinkUpstreamBandwidthKbps == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkUpstreamBandwidthKbps).Handle);
				__args [9] = new JniArgumentValue (wifiLinkDownstreamBandwidthKbps == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkDownstreamBandwidthKbps).Handle);
				__args [10] = new JniArgumentValue (wifiRxLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiRxLinkSpeed).Handle);
				__args [11] = new JniArgumentValue (wifiTxLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiTxLinkSpeed).Handle);
				__args [12] = new JniArgumentValue (native_operatorFriendlyName);
				// Identical signature to the ICharSequence constructor, because on the Java side
				// there is only the one CharSequence parameter.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				// Same cleanup; the KeepAlive on operatorFriendlyName here holds only a C# string,
				// since its Java form is the local reference deleted above.
				JNIEnv.DeleteLocalRef (native_bssid);
				JNIEnv.DeleteLocalRef (native_ssid);
				JNIEnv.DeleteLocalRef (native_security);
				JNIEnv.DeleteLocalRef (native_capabilities);
				JNIEnv.DeleteLocalRef (native_operatorFriendlyName);
				GC.KeepAlive (frequency);
				GC.KeepAlive (signal);
				GC.KeepAlive (wifiLinkSpeed);
				GC.KeepAlive (wifiLinkUpstreamBandwidthKbps);
				GC.KeepAlive (wifiLinkDownstreamBandwidthKbps);
				GC.KeepAlive (wifiRxLinkSpeed);
				GC.KeepAlive (wifiTxLinkSpeed);
				GC.KeepAlive (operatorFriendlyName);
			}
		}

		/// <summary>
		/// One static table for the class, built from the JNI class name and the managed type;
		/// every constructor, accessor and method resolves its Java method through it by a
		/// "name.signature" key at the time that member is called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/datacollectorlib/model/WifiScan", typeof (WifiScan));
		/// <java-name>
		/// getBssid
		/// </java-name>
		public unsafe string? Bssid {
			// Each property pairs the Java getter and setter registered on its two accessors.
			[Register ("getBssid", "()Ljava/lang/String;", "")]
			get {
				// Calls getBssid and turns the returned local reference into a C# string, taking
				// ownership so the reference is released; a Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBssid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBssid", "(Ljava/lang/String;)V", "")]
			set {
				// Makes a Java string for value, passes its handle in a one-slot block, and
				// deletes it in finally whether or not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBssid.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getCapabilities
		/// </java-name>
		public unsafe string? Capabilities {
			[Register ("getCapabilities", "()Ljava/lang/String;", "")]
			get {
				// Same conversion as Bssid, for the getCapabilities result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCapabilities.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCapabilities", "(Ljava/lang/String;)V", "")]
			set {
				// Same create, pass and delete pattern as the Bssid setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCapabilities.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// isConnected
		/// </java-name>
		public unsafe bool Connected {
			[Register ("isConnected", "()Z", "")]
			get {
				// A boolean crosses JNI as a primitive, so no reference is created or released.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isConnected.()Z", this, null);
			}
			[Register ("setConnected", "(Z)V", "")]
			set {
				// The value is passed directly in a one-slot block; nothing is allocated, so no
				// cleanup step is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setConnected.(Z)V", this, __args);
			}
		}

		/// <java-name>
		/// getFrequency
		/// </java-name>
		public unsafe global::Java.Lang.Integer? Frequency {
			[Register ("getFrequency", "()Ljava/lang/Integer;", "")]
			get {
				// GetObject wraps the returned Integer and takes over its local reference; a Java
				// null gives null, so callers must check before reading the number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFrequency.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFrequency", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the caller's Integer handle directly, or a zero handle to send Java
					// null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFrequency.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					// Keeps value reachable until setFrequency has returned, since only its raw
					// handle sits in the argument block.
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getOperatorFriendlyName
		/// </java-name>
		public unsafe global::Java.Lang.ICharSequence? OperatorFriendlyNameFormatted {
			[Register ("getOperatorFriendlyName", "()Ljava/lang/CharSequence;", "")]
			get {
				// Returns the Java CharSequence as an ICharSequence wrapper; OperatorFriendlyName
				// below offers the same value as a C# string.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOperatorFriendlyName.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOperatorFriendlyName", "(Ljava/lang/CharSequence;)V", "")]
			set {
				// Turns the value into a fresh local reference owned by this setter and deleted in
				// finally, while KeepAlive holds the managed wrapper until the call is done.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOperatorFriendlyName.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// C# string view over OperatorFriendlyNameFormatted.
		/// </summary>
		public string? OperatorFriendlyName {
			// Each read calls the Java getter twice, once for the null test and once for ToString;
			// a Java null yields null.
			get { return OperatorFriendlyNameFormatted == null ? null : OperatorFriendlyNameFormatted.ToString (); }
			set {
				// Wraps value in a temporary Java string, sets it through the CharSequence
				// property, then disposes the managed wrapper. Example: "Cafe" creates, passes and
				// disposes one Java string, while null passes Java null and disposes nothing.
				Java.Lang.String jls_value = value == null ? null : new Java.Lang.String (value);
				OperatorFriendlyNameFormatted = jls_value;
				jls_value?.Dispose ();
			}
		}

		/// <java-name>
		/// getSecurity
		/// </java-name>
		public unsafe string? Security {
			[Register ("getSecurity", "()Ljava/lang/String;", "")]
			get {
				// Same string conversion as Bssid, for getSecurity.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSecurity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSecurity", "(Ljava/lang/String;)V", "")]
			set {
				// Same create, pass and delete pattern as the other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSecurity.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getSignal
		/// </java-name>
		public unsafe global::Java.Lang.Integer? Signal {
			[Register ("getSignal", "()Ljava/lang/Integer;", "")]
			get {
				// Integer getter pattern; a Java null arrives as null, not as 0.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSignal.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSignal", "(Ljava/lang/Integer;)V", "")]
			set {
				// Passes the Integer handle, or zero for null, and keeps value alive until
				// setSignal returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSignal.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getSsid
		/// </java-name>
		public unsafe string? Ssid {
			[Register ("getSsid", "()Ljava/lang/String;", "")]
			get {
				// Same string conversion as Bssid, for getSsid.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSsid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSsid", "(Ljava/lang/String;)V", "")]
			set {
				// Same create, pass and delete pattern as the other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSsid.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// getWifiLinkDownstreamBandwidthKbps
		/// </java-name>
		public unsafe global::Java.Lang.Integer? WifiLinkDownstreamBandwidthKbps {
			[Register ("getWifiLinkDownstreamBandwidthKbps", "()Ljava/lang/Integer;", "")]
			get {
				// Integer getter pattern as in Frequency, taking over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWifiLinkDownstreamBandwidthKbps.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWifiLinkDownstreamBandwidthKbps", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Integer setter pattern; KeepAlive below covers the raw handle placed here.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWifiLinkDownstreamBandwidthKbps.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getWifiLinkSpeed
		/// </java-name>
		public unsafe global::Java.Lang.Integer? WifiLinkSpeed {
			[Register ("getWifiLinkSpeed", "()Ljava/lang/Integer;", "")]
			get {
				// Integer getter pattern as in Frequency.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWifiLinkSpeed.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWifiLinkSpeed", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Integer setter pattern as in Frequency.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWifiLinkSpeed.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getWifiLinkUpstreamBandwidthKbps
		/// </java-name>
		public unsafe global::Java.Lang.Integer? WifiLinkUpstreamBandwidthKbps {
			[Register ("getWifiLinkUpstreamBandwidthKbps", "()Ljava/lang/Integer;", "")]
			get {
				// Integer getter pattern as in Frequency.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWifiLinkUpstreamBandwidthKbps.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWifiLinkUpstreamBandwidthKbps", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Integer setter pattern as in Frequency.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWifiLinkUpstreamBandwidthKbps.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getWifiRxLinkSpeed
		/// </java-name>
		public unsafe global::Java.Lang.Integer? WifiRxLinkSpeed {
			[Register ("getWifiRxLinkSpeed", "()Ljava/lang/Integer;", "")]
			get {
				// Integer getter pattern as in Frequency.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWifiRxLinkSpeed.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWifiRxLinkSpeed", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Integer setter pattern as in Frequency.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWifiRxLinkSpeed.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// getWifiTxLinkSpeed
		/// </java-name>
		public unsafe global::Java.Lang.Integer? WifiTxLinkSpeed {
			[Register ("getWifiTxLinkSpeed", "()Ljava/lang/Integer;", "")]
			get {
				// Integer getter pattern as in Frequency.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWifiTxLinkSpeed.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWifiTxLinkSpeed", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Integer setter pattern as in Frequency.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWifiTxLinkSpeed.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// component1
		/// </java-name>
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The componentN return types follow the constructor parameter order: component1
			// returns a String like bssid, the first argument, and component7 returns a boolean
			// like isConnected, the seventh.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				// Converts the String result with ownership transferred, as the string getters do;
				// no arguments are passed, so nothing needs releasing.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component10
		/// </java-name>
		[Register ("component10", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component10 ()
		{
			// Returns an Integer, the type of the tenth constructor argument,
			// wifiLinkDownstreamBandwidthKbps.
			const string __id = "component10.()Ljava/lang/Integer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component11
		/// </java-name>
		[Register ("component11", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component11 ()
		{
			// Returns an Integer, the type of the eleventh constructor argument, wifiRxLinkSpeed.
			const string __id = "component11.()Ljava/lang/Integer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component12
		/// </java-name>
		[Register ("component12", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component12 ()
		{
			// Returns an Integer, the type of the twelfth constructor argument, wifiTxLinkSpeed.
			const string __id = "component12.()Ljava/lang/Integer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component13
		/// </java-name>
		[Register ("component13", "()Ljava/lang/CharSequence;", "")]
		public unsafe global::Java.Lang.ICharSequence? Component13Formatted ()
		{
			// Returns a CharSequence, the type of the thirteenth constructor argument,
			// operatorFriendlyName.
			const string __id = "component13.()Ljava/lang/CharSequence;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// C# string form of Component13Formatted; unlike OperatorFriendlyName it calls the Java
		/// method once and keeps the result in __r.
		/// </summary>
		public string? Component13 ()
		{
			var __r = Component13Formatted ();
			// A null CharSequence gives null through the null-conditional call.
			return __r?.ToString ();
		}

		/// <java-name>
		/// component2
		/// </java-name>
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Returns a String, the type of the second constructor argument, ssid.
			const string __id = "component2.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component3
		/// </java-name>
		[Register ("component3", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component3 ()
		{
			// Returns an Integer, the type of the third constructor argument, frequency.
			const string __id = "component3.()Ljava/lang/Integer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component4
		/// </java-name>
		[Register ("component4", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component4 ()
		{
			// Returns an Integer, the type of the fourth constructor argument, signal.
			const string __id = "component4.()Ljava/lang/Integer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component5
		/// </java-name>
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			// Returns a String, the type of the fifth constructor argument, security.
			const string __id = "component5.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component6
		/// </java-name>
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// Returns a String, the type of the sixth constructor argument, capabilities.
			const string __id = "component6.()Ljava/lang/String;";
			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component7
		/// </java-name>
		[Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			// Returns a primitive boolean, the type of the seventh constructor argument,
			// isConnected.
			const string __id = "component7.()Z";
			try {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// component8
		/// </java-name>
		[Register ("component8", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component8 ()
		{
			// Returns an Integer, the type of the eighth constructor argument, wifiLinkSpeed.
			const string __id = "component8.()Ljava/lang/Integer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// component9
		/// </java-name>
		[Register ("component9", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component9 ()
		{
			// Returns an Integer, the type of the ninth constructor argument,
			// wifiLinkUpstreamBandwidthKbps.
			const string __id = "component9.()Ljava/lang/Integer;";
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// copy
		/// </java-name>
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)Lcom/pelvaria/datacollectorlib/model/WifiScan;", "")]
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.WifiScan Copy (string? bssid, string? ssid, global::Java.Lang.Integer? frequency, global::Java.Lang.Integer? signal, string? security, string? capabilities, bool isConnected, global::Java.Lang.Integer? wifiLinkSpeed, global::Java.Lang.Integer? wifiLinkUpstreamBandwidthKbps, global::Java.Lang.Integer? wifiLinkDownstreamBandwidthKbps, global::Java.Lang.Integer? wifiRxLinkSpeed, global::Java.Lang.Integer? wifiTxLinkSpeed, global::Java.Lang.ICharSequence? operatorFriendlyName)
		{
			// Calls the Java copy method with all thirteen values sent as given; null strings and
			// Integers reach Java as null, and no field of this object is substituted for them on
			// the managed side.
			var native_bssid = JNIEnv.NewString (bssid);
			var native_ssid = JNIEnv.NewString (ssid);
			var native_security = JNIEnv.NewString (security);
			var native_capabilities = JNIEnv.NewString (capabilities);
			var native_operatorFriendlyName = CharSequence.ToLocalJniHandle (operatorFriendlyName);
			try {
				// Argument block in the same order as the constructors, so each slot keeps the
				// same positional meaning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_bssid);
				__args [1] = new JniArgumentValue (native_ssid);
				__args [2] = new JniArgumentValue (frequency == null ? IntPtr.Zero : ((global::Java.Lang.Object) frequency).Handle);
				__args [3] = new JniArgumentValue (signal == null ? IntPtr.Zero : ((global::Java.Lang.Object) signal).Handle);
				__args [4] = new JniArgumentValue (native_security);
				__args [5] = new JniArgumentValue (native_capabilities);
				__args [6] = new JniArgumentValue (isConnected);
				__args [7] = new JniArgumentValue (wifiLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkSpeed).Handle);
				__args [8] = new JniArgumentValue (wifiLinkUpstreamBandwidthKbps == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkUpstreamBandwidthKbps).Handle);
				__args [9] = new JniArgumentValue (wifiLinkDownstreamBandwidthKbps == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiLinkDownstreamBandwidthKbps).Handle);
				__args [10] = new JniArgumentValue (wifiRxLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiRxLinkSpeed).Handle);
				__args [11] = new JniArgumentValue (wifiTxLinkSpeed == null ? IntPtr.Zero : ((global::Java.Lang.Object) wifiTxLinkSpeed).Handle);
				__args [12] = new JniArgumentValue (native_operatorFriendlyName);
				// The key joins the method name with its full signature, including the WifiScan
				// return type.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/CharSequence;)Lcom/pelvaria/datacollectorlib/model/WifiScan;";
				try {
					// GetObject wraps the returned WifiScan reference and takes over the local
					// reference, using the internal handle constructor for a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.WifiScan> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				// Cleanup runs after the Java call has finished and its result has been wrapped,
				// so every argument reference stays valid for the whole call.
				JNIEnv.DeleteLocalRef (native_bssid);
				JNIEnv.DeleteLocalRef (native_ssid);
				JNIEnv.DeleteLocalRef (native_security);
				JNIEnv.DeleteLocalRef (native_capabilities);
				JNIEnv.DeleteLocalRef (native_operatorFriendlyName);
				GC.KeepAlive (frequency);
				GC.KeepAlive (signal);
				GC.KeepAlive (wifiLinkSpeed);
				GC.KeepAlive (wifiLinkUpstreamBandwidthKbps);
				GC.KeepAlive (wifiLinkDownstreamBandwidthKbps);
				GC.KeepAlive (wifiRxLinkSpeed);
				GC.KeepAlive (wifiTxLinkSpeed);
				GC.KeepAlive (operatorFriendlyName);
			}
		}

		/// <summary>
		/// Overload taking the operator name as a C# string, routed through the ICharSequence Copy.
		/// </summary>
		public Com.Pelvaria.Datacollectorlib.Model.WifiScan Copy (string? bssid, string? ssid, global::Java.Lang.Integer? frequency, global::Java.Lang.Integer? signal, string? security, string? capabilities, bool isConnected, global::Java.Lang.Integer? wifiLinkSpeed, global::Java.Lang.Integer? wifiLinkUpstreamBandwidthKbps, global::Java.Lang.Integer? wifiLinkDownstreamBandwidthKbps, global::Java.Lang.Integer? wifiRxLinkSpeed, global::Java.Lang.Integer? wifiTxLinkSpeed, string? operatorFriendlyName)
		{
			// Temporary Java string for the name, or null when no name is given.
			Java.Lang.String jls_operatorFriendlyName = operatorFriendlyName == null ? null : new Java.Lang.String (operatorFriendlyName);
			// The cast makes the call go to the ICharSequence overload above instead of back into
			// this one.
			var __r = Copy (bssid, ssid, frequency, signal, security, capabilities, isConnected, wifiLinkSpeed, wifiLinkUpstreamBandwidthKbps, wifiLinkDownstreamBandwidthKbps, wifiRxLinkSpeed, wifiTxLinkSpeed, (global::Java.Lang.ICharSequence) jls_operatorFriendlyName);
			// The temporary wrapper is disposed once Copy has returned; for a null name there is
			// nothing to dispose.
			jls_operatorFriendlyName?.Dispose ();
			return __r;
		}

		/// <java-name>
		/// toJson
		/// </java-name>
		[Register ("toJson", "()Lorg/json/JSONObject;", "")]
		public unsafe global::Org.Json.JSONObject? ToJson ()
		{
			// Calls Java toJson and wraps the returned org.json object, taking over its local
			// reference; a Java null gives null.
			const string __id = "toJson.()Lorg/json/JSONObject;";
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
