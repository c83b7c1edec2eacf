/*
 * Wraps three Java objects as .NET classes so managed code can build and read them over JNI: a
 * position request that holds a list of BLE signals, where each signal holds a list of
 * measurements. To fill a request with non-null lists, Measurement objects are created first, then
 * BleSignal objects that carry them, then the outer PositionRequestJson. Each class has one static
 * peer-members table keyed by its Java class name. Every constructor, getter, componentN and copy
 * call finds its Java member in that table by a name-and-signature string and then calls into
 * Java. No field values are stored on the managed side. Arguments become JNI local references
 * before each call and are released in a finally block afterwards, whether the call returns or
 * throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace RU.Obmeno.Obranex.Sdk.Ble {
	/// <summary>
	/// <para>[Function corresponds to Java class <c>PositionRequestJson</c>] </para>
	/// </summary>
	/// <java-name>
	/// ru/obmeno/obranex/sdk/ble/PositionRequestJson
	/// </java-name>
	[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/ble/PositionRequestJson", DoNotGenerateAcw=true)]
	public sealed class PositionRequestJson : global::Java.Lang.Object {

		/// <summary>
		/// Shared lookup table for the Java class, built once per type. Every member below resolves
		/// its Java method through it, so the class-name string must match the Java class exactly
		/// or each call fails at lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obmeno/obranex/sdk/ble/PositionRequestJson", typeof (PositionRequestJson));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table. The new modifier hides the
		/// base class member of the same name, so callers that reach it through this type get this
		/// class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's peer table to the Java.Lang.Object base, so inherited plumbing
		/// resolves members against this Java class rather than the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class handle to the base type as the class the wrapper stands
		/// for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of the handle above; both come from the same peer table, so they
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call. The
		/// transfer value tells the base whether this wrapper takes over the passed reference or
		/// leaves it with the caller.
		/// </summary>
		internal PositionRequestJson (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature lists four parameters (String, String, String, List) and a void return
		/// (V). That is why four arguments are packed below, in this order; reordering them would
		/// bind values to the wrong Java parameters.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe PositionRequestJson (string? version, string? token, string? time, global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>? bleSignals) : base (
			IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java object attached. If one is already attached when
			// the body runs, it returns here so that a second Java instance is not created for the
			// same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Constructors are looked up by signature alone; methods further down prefix the
			// signature with the method name and a dot.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V";
			// Each string is turned into a fresh JNI local reference. These local references are
			// owned by this method and freed in the finally block.
			IntPtr native_version = global::Android.Runtime.JNIEnv.NewString (version);
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_time = global::Android.Runtime.JNIEnv.NewString (time);
			// Converts the managed list into a Java list and returns a local reference to it; the
			// Java object receives this reference rather than the .NET list itself.
			IntPtr native_bleSignals = global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>.ToLocalJniHandle (bleSignals);
			try {
				// Argument block sized to the four parameters in the signature. It lives on the
				// stack and so only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_version);
				__args [1] = new JniArgumentValue (native_token);
				__args [2] = new JniArgumentValue (native_time);
				__args [3] = new JniArgumentValue (native_bleSignals);
				// Asks Java to allocate the object of this runtime type with these arguments. The
				// result is a local reference that SetHandle takes over next.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before construction is finished, so
				// that the finishing step can find the wrapper by its handle. TransferLocalRef
				// makes the wrapper own the reference it was given.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. It must come after
				// SetHandle, because it works on the already bound wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if creation throws, so the four temporary local references never pile
				// up in the JNI local-reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_version);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_time);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bleSignals);
				// Keeps the managed list reachable until the Java call above has finished. Without
				// this, the list could be collected while Java still reads from the converted
				// copy.
				global::System.GC.KeepAlive (bleSignals);
			}
		}

		/// <java-name>
		/// getBleSignals
		/// </java-name>
		public unsafe global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>? BleSignals {
			// Nothing is cached in this wrapper. Every read calls the Java getter non-virtually on
			// this object, so repeated reads cross into Java each time.
			[global::Android.Runtime.Register ("getBleSignals", "()Ljava/util/List;", "")] get {
				const string __id = "getBleSignals.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as an IList<BleSignal> and takes ownership of the
				// local reference, so the caller does not release it.
				return global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getTime
		/// </java-name>
		public unsafe string? Time {
			// Same pattern as the list getter, but the returned Java string is converted to a .NET
			// string.
			[global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "")] get {
				const string __id = "getTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion free the returned local reference once the
				// .NET string has been built.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getToken
		/// </java-name>
		public unsafe string? Token {
			// Calls the Java getToken accessor and returns its string through the same conversion
			// as Time.
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "")] get {
				const string __id = "getToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getVersion
		/// </java-name>
		public unsafe string? Version {
			// Calls the Java getVersion accessor and returns its string the same way.
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "")] get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// component1
		/// </java-name>
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java method component1 with no arguments and converts its string result.
			// Which field that method returns is decided on the Java side.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// component2
		/// </java-name>
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// component3
		/// </java-name>
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// component4
		/// </java-name>
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>? Component4 ()
		{
			// Like the other componentN calls, but the result is the same kind of list wrapper
			// that BleSignals returns.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// copy
		/// </java-name>
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lru/obmeno/obranex/sdk/ble/PositionRequestJson;", "")]
		public unsafe global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson Copy (string? version, string? token, string? time, global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>? bleSignals)
		{
			// The lookup key is method name, dot, then full signature. The return type
			// PositionRequestJson is part of the signature, so it must match the Java method
			// exactly.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lru/obmeno/obranex/sdk/ble/PositionRequestJson;";
			IntPtr native_version = global::Android.Runtime.JNIEnv.NewString (version);
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_time = global::Android.Runtime.JNIEnv.NewString (time);
			IntPtr native_bleSignals = global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal>.ToLocalJniHandle (bleSignals);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_version);
				__args [1] = new JniArgumentValue (native_token);
				__args [2] = new JniArgumentValue (native_time);
				__args [3] = new JniArgumentValue (native_bleSignals);
				// Uses the same four-slot argument layout as the constructor, but calls an
				// instance method on this object instead of creating a new one.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as a PositionRequestJson and takes over its local
				// reference. The trailing ! states that the result is treated as non-null.
				return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the same four temporary references as the constructor, whether the copy
				// call returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_version);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_time);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bleSignals);
				global::System.GC.KeepAlive (bleSignals);
			}
		}

		/// <summary>
		/// <para>[Function corresponds to Java class <c>BleSignal</c>]</para>
		/// </summary>
		/// <java-name>
		/// ru/obmeno/obranex/sdk/ble/PositionRequestJson$BleSignal
		/// </java-name>
		[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/ble/PositionRequestJson$BleSignal", DoNotGenerateAcw=true)]
		public sealed class BleSignal : global::Java.Lang.Object {

			/// <summary>
			/// Peer table for the nested Java class, whose JNI name uses $ to separate it from its
			/// outer class. It is separate from the outer class's table, so the two never share
			/// method lookups.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obmeno/obranex/sdk/ble/PositionRequestJson$BleSignal", typeof (BleSignal));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java BleSignal, for example one element taken from the outer
			/// object's list.
			/// </summary>
			internal BleSignal (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Four parameters: two strings, a list of Measurement, and a boxed Java Integer that
			/// may be null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Integer;)V", "")]
			public unsafe BleSignal (string? macAddress, string? deviceName, global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>? measurements, global::Java.Lang.Integer? signalsCount) : base (
				IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Integer;)V";
				IntPtr native_macAddress = global::Android.Runtime.JNIEnv.NewString (macAddress);
				IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
				IntPtr native_measurements = global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>.ToLocalJniHandle (measurements);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_macAddress);
					__args [1] = new JniArgumentValue (native_deviceName);
					__args [2] = new JniArgumentValue (native_measurements);
					// The Integer is already a Java object, so its existing handle is passed
					// directly. A null count is sent to Java as a null reference (IntPtr.Zero) and
					// not as zero.
					__args [3] = new JniArgumentValue (signalsCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) signalsCount).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the three references created in this method are deleted. The Integer
					// handle belongs to the signalsCount object, so it is not freed here.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_measurements);
					global::System.GC.KeepAlive (measurements);
					// Keeps the Integer wrapper alive until the call is done, because its handle
					// was passed without a separate reference being created.
					global::System.GC.KeepAlive (signalsCount);
				}
			}

			/// <java-name>
			/// getDeviceName
			/// </java-name>
			public unsafe string? DeviceName {
				// Calls the Java getter for the device name; the result is not cached.
				[global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "")] get {
					const string __id = "getDeviceName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// getMacAddress
			/// </java-name>
			public unsafe string? MacAddress {
				[global::Android.Runtime.Register ("getMacAddress", "()Ljava/lang/String;", "")] get {
					const string __id = "getMacAddress.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// getMeasurements
			/// </java-name>
			public unsafe global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>? Measurements {
				[global::Android.Runtime.Register ("getMeasurements", "()Ljava/util/List;", "")] get {
					const string __id = "getMeasurements.()Ljava/util/List;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// getSignalsCount
			/// </java-name>
			public unsafe global::Java.Lang.Integer? SignalsCount {
				// Returns the Java Integer as a Java.Lang.Integer wrapper and not as an int, so a
				// null count can be represented.
				[global::Android.Runtime.Register ("getSignalsCount", "()Ljava/lang/Integer;", "")] get {
					const string __id = "getSignalsCount.()Ljava/lang/Integer;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// component1
			/// </java-name>
			[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string? Component1 ()
			{
				const string __id = "component1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// component2
			/// </java-name>
			[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
			public unsafe string? Component2 ()
			{
				const string __id = "component2.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// component3
			/// </java-name>
			[global::Android.Runtime.Register ("component3", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>? Component3 ()
			{
				const string __id = "component3.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// component4
			/// </java-name>
			[global::Android.Runtime.Register ("component4", "()Ljava/lang/Integer;", "")]
			public unsafe global::Java.Lang.Integer? Component4 ()
			{
				// Returns a Java Integer as a wrapper, the same way SignalsCount does.
				const string __id = "component4.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// copy
			/// </java-name>
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Integer;)Lru/obmeno/obranex/sdk/ble/PositionRequestJson$BleSignal;", "")]
			public unsafe global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal Copy (string? macAddress, string? deviceName, global::System.Collections.Generic.IList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>? measurements, global::Java.Lang.Integer? signalsCount)
			{
				// Same argument layout and ownership rules as the BleSignal constructor, but it
				// calls copy on this object and returns the resulting BleSignal.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/Integer;)Lru/obmeno/obranex/sdk/ble/PositionRequestJson$BleSignal;";
				IntPtr native_macAddress = global::Android.Runtime.JNIEnv.NewString (macAddress);
				IntPtr native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
				IntPtr native_measurements = global::Android.Runtime.JavaList<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement>.ToLocalJniHandle (measurements);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_macAddress);
					__args [1] = new JniArgumentValue (native_deviceName);
					__args [2] = new JniArgumentValue (native_measurements);
					// A null signalsCount is passed to copy as a null reference here as well.
					__args [3] = new JniArgumentValue (signalsCount == null ? IntPtr.Zero : ((global::Java.Lang.Object) signalsCount).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.BleSignal> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macAddress);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_measurements);
					global::System.GC.KeepAlive (measurements);
					// The measurements list and the Integer stay reachable until copy has
					// returned.
					global::System.GC.KeepAlive (signalsCount);
				}
			}

		}

		/// <summary>
		/// <para>[Function corresponds to Java class <c>Measurement</c>]</para>
		/// </summary>
		/// <java-name>
		/// ru/obmeno/obranex/sdk/ble/PositionRequestJson$Measurement
		/// </java-name>
		[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/ble/PositionRequestJson$Measurement", DoNotGenerateAcw=true)]
		public sealed class Measurement : global::Java.Lang.Object {

			/// <summary>
			/// Peer table for the nested measurement class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obmeno/obranex/sdk/ble/PositionRequestJson$Measurement", typeof (Measurement));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Measurement (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Two parameters: a time string and a nullable boxed Integer for rssi.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;)V", "")]
			public unsafe Measurement (string? time, global::Java.Lang.Integer? rssi) : base (
				IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Ljava/lang/String;Ljava/lang/Integer;)V";
				IntPtr native_time = global::Android.Runtime.JNIEnv.NewString (time);
				try {
					// Two argument slots, matching the two parameters in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_time);
					// A null rssi is sent to Java as a null reference (IntPtr.Zero); otherwise the
					// Integer's own handle is passed directly.
					__args [1] = new JniArgumentValue (rssi == null ? IntPtr.Zero : ((global::Java.Lang.Object) rssi).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the string reference was created in this method, so it is the only one
					// deleted; rssi is just kept alive.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_time);
					global::System.GC.KeepAlive (rssi);
				}
			}

			/// <summary>
			/// Reads the Java Integer through getRssi. A missing value can come back as a null
			/// wrapper, not a number.
			/// </summary>
			public unsafe global::Java.Lang.Integer? Rssi {
				[global::Android.Runtime.Register ("getRssi", "()Ljava/lang/Integer;", "")] get {
					const string __id = "getRssi.()Ljava/lang/Integer;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Calls the Java getTime accessor of the measurement, separate from the outer object's
			/// Time getter.
			/// </summary>
			public unsafe string? Time {
				[global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "")] get {
					const string __id = "getTime.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// component1
			/// </java-name>
			[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
			public unsafe string? Component1 ()
			{
				const string __id = "component1.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// component2
			/// </java-name>
			[global::Android.Runtime.Register ("component2", "()Ljava/lang/Integer;", "")]
			public unsafe global::Java.Lang.Integer? Component2 ()
			{
				// Returns the Java Integer result wrapped the same way as Rssi.
				const string __id = "component2.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>
			/// copy
			/// </java-name>
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/Integer;)Lru/obmeno/obranex/sdk/ble/PositionRequestJson$Measurement;", "")]
			public unsafe global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement Copy (string? time, global::Java.Lang.Integer? rssi)
			{
				// The lookup key includes the nested class's $ name in the return type, so it must
				// match the Java signature exactly.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/Integer;)Lru/obmeno/obranex/sdk/ble/PositionRequestJson$Measurement;";
				IntPtr native_time = global::Android.Runtime.JNIEnv.NewString (time);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_time);
					__args [1] = new JniArgumentValue (rssi == null ? IntPtr.Zero : ((global::Java.Lang.Object) rssi).Handle);
					// Calls copy on this measurement with the two packed arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.Ble.PositionRequestJson.Measurement> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_time);
					// Keeps rssi alive until copy has returned, because its handle was passed
					// directly.
					global::System.GC.KeepAlive (rssi);
				}
			}

		}
	}
}
