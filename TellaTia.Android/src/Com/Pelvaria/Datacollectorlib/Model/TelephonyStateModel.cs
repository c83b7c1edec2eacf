/*
 * Exposes a managed proxy over a JVM object of class
 * com/pelvaria/datacollectorlib/model/TelephonyStateModel, forwarding each constructor, getter,
 * setter and method to the Java member with the matching JNI signature through the shared static
 * _members table. Each call turns any managed arguments into JNI handles, invokes the Java member
 * nonvirtually, then in a finally block deletes the local references it created and keeps the
 * managed wrappers alive until the call has returned. Results come back as local references whose
 * ownership passes to the returned string or wrapper. The string overloads of SimCarrierName,
 * Component4 and Copy wrap or unwrap the value and delegate to the ICharSequence versions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Datacollectorlib.Model {
	/// <summary>
	/// <para>* Model class containing information about the subscription details of a Device: network operator, sim slot count, sim country and if eSIM is supported.
	/// * 
	/// * <br></para><para> * @property networkOperatorName String, The MCC & MNC of the network.
	/// * <br></para><para> * @property simSlotCount Int, The device number of SIM.
	/// * <br></para><para> * @property simCountryIso String, Sim country.
	/// * <br></para><para> * @property simCarrierName CharSequence, The MVNO identifier name.
	/// * <br></para><para> * @property isESim Boolean, True if device support eSIM.
	///  * 
	/// </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']"
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/model/TelephonyStateModel", DoNotGenerateAcw=true)]
	public sealed class TelephonyStateModel : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java class, read from the shared member table, so every
		/// instance reports the same class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table that resolves the signature strings
		/// used throughout this class. It is hidden from the debugger and the editor because
		/// callers have no reason to touch it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns this binding's own JNI class, the same handle as class_ref, for the base
			// class to compare against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the type this member table was built for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists. transfer says whether
		/// this wrapper takes over the reference or leaves the caller responsible for it.
		/// </summary>
		internal TelephonyStateModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by all instances. Every call below passes its
		/// "name.(signature)" key to it, so a key must match the Java member exactly or the lookup
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/pelvaria/datacollectorlib/model/TelephonyStateModel", typeof (TelephonyStateModel));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/constructor[@name='TelephonyStateModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TelephonyStateModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this wrapper, so
			// building another would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than the fixed binding type lets a managed subclass build its own
			// Java counterpart. SetHandle takes over the new local reference, and
			// FinishCreateInstance then completes construction on that object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/constructor[@name='TelephonyStateModel' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.Boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)V", "")]
		public unsafe TelephonyStateModel (string? networkOperatorName, global::Java.Lang.Integer? simSlotCount, string? simCountryIso, global::Java.Lang.ICharSequence? simCarrierName, global::Java.Lang.Boolean? isESim) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: skip creation when a Java object is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Strings and the carrier name get fresh local references here, so each is deleted in
			// the finally block below.
			IntPtr native_networkOperatorName = JNIEnv.NewString (networkOperatorName);
			IntPtr native_simCountryIso = JNIEnv.NewString (simCountryIso);
			IntPtr native_simCarrierName = CharSequence.ToLocalJniHandle (simCarrierName);
			// The finally block frees the three local references even if the Java constructor
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_networkOperatorName);
				// Integer and Boolean are already Java objects, so their existing handle is passed
				// directly and no new reference is made. A null wrapper is sent as IntPtr.Zero,
				// which Java sees as null.
				__args [1] = new JniArgumentValue (simSlotCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) simSlotCount).Handle);
				__args [2] = new JniArgumentValue (native_simCountryIso);
				__args [3] = new JniArgumentValue (native_simCarrierName);
				__args [4] = new JniArgumentValue (isESim == null ? IntPtr.Zero : ((global::Java.Lang.Object) isESim).Handle);
				// Argument order must match the signature: String, Integer, String, CharSequence,
				// Boolean.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_networkOperatorName);
				JNIEnv.DeleteLocalRef (native_simCountryIso);
				JNIEnv.DeleteLocalRef (native_simCarrierName);
				// Only raw handles sit in __args, so without these calls the wrappers could be
				// collected and their references released while Java still reads them.
				global::System.GC.KeepAlive (simSlotCount);
				global::System.GC.KeepAlive (simCarrierName);
				global::System.GC.KeepAlive (isESim);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/constructor[@name='TelephonyStateModel' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.Boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)V", "")]
		public unsafe TelephonyStateModel (string? networkOperatorName, global::Java.Lang.Integer? simSlotCount, string? simCountryIso, string? simCarrierName, global::Java.Lang.Boolean? isESim) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Overload taking the carrier name as a managed string. It calls the same Java
			// constructor, since a Java String is a CharSequence.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_networkOperatorName = JNIEnv.NewString (networkOperatorName);
			IntPtr native_simCountryIso = JNIEnv.NewString (simCountryIso);
			// Converts the managed string straight into a local Java string reference. That
			// reference is deleted in the finally block like the others.
			IntPtr native_simCarrierName = CharSequence.ToLocalJniHandle (simCarrierName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_networkOperatorName);
				__args [1] = new JniArgumentValue (simSlotCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) simSlotCount).Handle);
				__args [2] = new JniArgumentValue (native_simCountryIso);
				__args [3] = new JniArgumentValue (native_simCarrierName);
				__args [4] = new JniArgumentValue (isESim == null ? IntPtr.Zero : ((global::Java.Lang.Object) isESim).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_networkOperatorName);
				JNIEnv.DeleteLocalRef (native_simCountryIso);
				JNIEnv.DeleteLocalRef (native_simCarrierName);
				global::System.GC.KeepAlive (simSlotCount);
				global::System.GC.KeepAlive (simCarrierName);
				global::System.GC.KeepAlive (isESim);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/property[@name='networkOperatorName']"
		public unsafe string? NetworkOperatorName {
			// Gets the field through the Java getter. JNIEnv.GetString copies the result into a
			// managed string and, because of TransferLocalRef, deletes the local reference.
			[Register ("getNetworkOperatorName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNetworkOperatorName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNetworkOperatorName", "(Ljava/lang/String;)V", "")]
			set {
				// Creates a local Java string, passes it to the setter and deletes it afterwards,
				// so nothing outlives the call on the managed side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setNetworkOperatorName.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/property[@name='simCarrierNameFormatted']"
		public unsafe global::Java.Lang.ICharSequence? SimCarrierNameFormatted {
			// Maps to getSimCarrierName and setSimCarrierName. It returns the Java CharSequence
			// wrapped as ICharSequence rather than copied into a string.
			[Register ("getSimCarrierName", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getSimCarrierName.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSimCarrierName", "(Ljava/lang/CharSequence;)V", "")]
			set {
				// ToLocalJniHandle makes a local reference that is deleted in finally. The managed
				// value is also kept alive until the Java setter returns.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setSimCarrierName.(Ljava/lang/CharSequence;)V";
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/property[@name='simCarrierName']"
		public string? SimCarrierName {
			// String view of SimCarrierNameFormatted. A Java null stays null because of the
			// conditional call.
			get { return SimCarrierNameFormatted?.ToString (); }
			set {
				// Wraps the text in a temporary Java string so the CharSequence setter can take
				// it. Disposing the wrapper after the setter returns releases only this wrapper's
				// reference, not the value Java now holds.
				var jls_value = value == null ? null : new  Java.Lang.String (value);
				SimCarrierNameFormatted = jls_value;
				jls_value?.Dispose ();
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/property[@name='simCountryIso']"
		public unsafe string? SimCountryIso {
			[Register ("getSimCountryIso", "()Ljava/lang/String;", "")]
			get {
				// Same read pattern as NetworkOperatorName: copy the string to managed code and
				// drop the local reference.
				const string __id = "getSimCountryIso.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSimCountryIso", "(Ljava/lang/String;)V", "")]
			set {
				// Same write pattern as NetworkOperatorName: create a local string, pass it and
				// delete it in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setSimCountryIso.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/property[@name='simSlotCount']"
		public unsafe global::Java.Lang.Integer? SimSlotCount {
			[Register ("getSimSlotCount", "()Ljava/lang/Integer;", "")]
			get {
				// Returns the Java Integer as a wrapper, or null when Java returns null. Callers
				// must unbox it themselves.
				const string __id = "getSimSlotCount.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSimSlotCount", "(Ljava/lang/Integer;)V", "")]
			set {
				// Passes the wrapper's existing handle, or IntPtr.Zero for null, so there is no
				// local reference to delete. The finally block only keeps value alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					const string __id = "setSimSlotCount.(Ljava/lang/Integer;)V";
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The component1 to component5 methods return values whose JNI types follow the
			// constructor's parameter types in order. Component1 returns a String copied into a
			// managed string.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component2 ()
		{
			// Returns the Integer wrapper from component2, or null.
			const string __id = "component2.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Returns the String from component3 as a managed copy.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/CharSequence;", "")]
		public unsafe global::Java.Lang.ICharSequence? Component4Formatted ()
		{
			// Returns component4's CharSequence as a wrapper, with no copy into a managed string.
			const string __id = "component4.()Ljava/lang/CharSequence;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		public string? Component4 ()
		{
			// String form of Component4Formatted; null stays null.
			return Component4Formatted ()?.ToString ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? Component5 ()
		{
			// Returns the Boolean wrapper from component5, or null.
			const string __id = "component5.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.CharSequence'] and parameter[5][@type='java.lang.Boolean']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)Lcom/pelvaria/datacollectorlib/model/TelephonyStateModel;", "")]
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.TelephonyStateModel? Copy (string? networkOperatorName, global::Java.Lang.Integer? simSlotCount, string? simCountryIso, global::Java.Lang.ICharSequence? simCarrierName, global::Java.Lang.Boolean? isESim)
		{
			// Calls the Java copy method, which returns a new Java instance. All five values are
			// passed explicitly, so a null argument is sent as Java null rather than being left
			// out.
			IntPtr native_networkOperatorName = JNIEnv.NewString (networkOperatorName);
			IntPtr native_simCountryIso = JNIEnv.NewString (simCountryIso);
			IntPtr native_simCarrierName = CharSequence.ToLocalJniHandle (simCarrierName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_networkOperatorName);
				__args [1] = new JniArgumentValue (simSlotCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) simSlotCount).Handle);
				__args [2] = new JniArgumentValue (native_simCountryIso);
				__args [3] = new JniArgumentValue (native_simCarrierName);
				__args [4] = new JniArgumentValue (isESim == null ? IntPtr.Zero : ((global::Java.Lang.Object) isESim).Handle);
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/CharSequence;Ljava/lang/Boolean;)Lcom/pelvaria/datacollectorlib/model/TelephonyStateModel;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned local reference in a TelephonyStateModel peer and takes
				// ownership of it, with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.TelephonyStateModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_networkOperatorName);
				JNIEnv.DeleteLocalRef (native_simCountryIso);
				JNIEnv.DeleteLocalRef (native_simCarrierName);
				global::System.GC.KeepAlive (simSlotCount);
				global::System.GC.KeepAlive (simCarrierName);
				global::System.GC.KeepAlive (isESim);
			}
		}


		/// <summary>
		/// String overload of Copy: wraps the carrier name in a temporary Java string and calls the
		/// ICharSequence overload.
		/// </summary>
		public TelephonyStateModel? Copy (string? networkOperatorName, global::Java.Lang.Integer? simSlotCount, string? simCountryIso, string? simCarrierName, global::Java.Lang.Boolean? isESim)
		{
			var jls_simCarrierName = simCarrierName == null ? null : new  Java.Lang.String (simCarrierName);
			var __r = Copy (networkOperatorName, simSlotCount, simCountryIso, jls_simCarrierName, isESim);

			// Disposed only after the Java call has returned. The returned copy refers to the Java
			// string on the Java side, not to this wrapper.
			jls_simCarrierName?.Dispose ();

			return __r;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='isESim' and count(parameter)=0]"
		[Register ("isESim", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? IsESim ()
		{
			// Calls the Java isESim getter. The result is a nullable Boolean wrapper, so callers
			// must handle null as well as true and false.
			const string __id = "isESim.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='TelephonyStateModel']/method[@name='setESim' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setESim", "(Ljava/lang/Boolean;)V", "")]
		public unsafe void SetESim (global::Java.Lang.Boolean? isESim)
		{
			// Like the SimSlotCount setter: the Boolean's existing handle is passed as is, and the
			// wrapper is only kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isESim == null ? IntPtr.Zero : ((global::Java.Lang.Object) isESim).Handle);
				const string __id = "setESim.(Ljava/lang/Boolean;)V";
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (isESim);
			}
		}

	}
}
