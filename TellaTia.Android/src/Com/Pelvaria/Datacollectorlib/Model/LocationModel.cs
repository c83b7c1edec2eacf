/*
 * Wraps a Java LocationModel object so C# code can create, read, change and copy it through JNI.
 * Every member goes through the shared peer table _members, which finds Java constructors and
 * methods by name plus JNI signature and calls them on the Java instance behind Handle. Boxed
 * numbers and booleans are passed as their Java object handles, and a null argument is sent as a
 * zero handle. Strings are copied into temporary Java strings that are deleted after each call.
 * The class keeps no managed state of its own: every value lives in the Java object, and each
 * getter call crosses into Java again.
 */
using Android.Runtime;

namespace Com.Pelvaria.Datacollectorlib.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']"
	[global::Android.Runtime.Register ("com/pelvaria/datacollectorlib/model/LocationModel", DoNotGenerateAcw=true)]
	public sealed class LocationModel : global::Java.Lang.Object {

		/// <summary>
		/// Shared by all instances. It binds the Java class path
		/// com/pelvaria/datacollectorlib/model/LocationModel to this managed type, and its
		/// InstanceMethods resolves every constructor and method id used below. Because it is
		/// static readonly, it is set before any constructor or property can run.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelvaria/datacollectorlib/model/LocationModel", typeof (global::Com.Pelvaria.Datacollectorlib.Model.LocationModel));

		/// <summary>
		/// Gives internal callers the JNI class handle of the Java LocationModel. The new modifier
		/// hides the base member of the same name, so this class reports its own Java class and not
		/// that of its base.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				// No class handle is stored here; it is read from _members on every access.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so operations the base performs on
		/// this instance resolve against the LocationModel Java class. The attributes only hide the
		/// member from debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the base runtime. Together with ThresholdType below,
		/// it tells the base which Java class and managed type this binding covers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which matches the class handle given by
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java LocationModel that already exists, such as the object returned by Copy, and
		/// runs no Java constructor. The transfer argument says whether the wrapper takes over the
		/// reference or only borrows it. The runtime uses a constructor of this form when it must
		/// make a managed wrapper for a returned reference.
		/// </summary>
		internal LocationModel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/constructor[@name='LocationModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LocationModel () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A non-zero handle here means the wrapper is
			// already attached to a Java object, so the constructor returns without allocating a
			// second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument signature ()V. GetType() tells the
			// runtime which managed type is being built.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper the owner of the local reference. The handle
			// must be set before FinishCreateInstance, because that step runs the Java constructor
			// on this same instance.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object just allocated. Only after this
			// step is the Java object fully built.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/constructor[@name='LocationModel' and count(parameter)=11 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Float'] and parameter[5][@type='java.lang.Float'] and parameter[6][@type='java.lang.Float'] and parameter[7][@type='java.lang.Float'] and parameter[8][@type='java.lang.Double'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.Boolean'] and parameter[11][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;)V", "")]
		public unsafe LocationModel (global::Java.Lang.Double latitude, global::Java.Lang.Double longitude, global::Java.Lang.Long time, global::Java.Lang.Float accuracy, global::Java.Lang.Float verticalAccuracy, global::Java.Lang.Float bearing, global::Java.Lang.Float speed, global::Java.Lang.Double altitude, string source, global::Java.Lang.Boolean gpsEnabled, global::Java.Lang.Boolean networkEnabled) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the default constructor: an attached handle means no new Java
			// object is created, and none of the arguments are used.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// source is the only parameter that is a .NET string, so it is copied into a new Java
			// string. That string's local reference must be freed in the finally block below. The
			// boxed parameters are already Java objects and need no conversion.
			global::System.IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
			try {
				// One slot per Java parameter, kept on the stack so nothing needs freeing. JNI
				// matches arguments by position, so the slot order must follow the signature
				// exactly: two Doubles, a Long, four Floats, a Double, a String, then two
				// Booleans.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [11];
				// A boxed value goes in as its Java handle, and a null C# argument becomes a zero
				// handle, which Java receives as null. For example, passing null for latitude
				// gives the Java constructor a null Double as its first parameter.
				__args [0] = new global::Java.Interop.JniArgumentValue (latitude == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) latitude).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (longitude == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) longitude).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (time == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (accuracy == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) accuracy).Handle);
				// Slot 4 is verticalAccuracy, placed between accuracy and bearing as the
				// signature's second of four Float parameters. Swapping two Float arguments would
				// still match the signature, so a mistake here would not be caught.
				__args [4] = new global::Java.Interop.JniArgumentValue (verticalAccuracy == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) verticalAccuracy).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue (bearing == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bearing).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue (speed == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) speed).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (altitude == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) altitude).Handle);
				// Slot 8 takes the converted string reference and not a Handle, because source was
				// never a Java object on the managed side.
				__args [8] = new global::Java.Interop.JniArgumentValue (native_source);
				// The two Booleans fill the last slots, 9 and 10, in the order gpsEnabled then
				// networkEnabled, as the signature lists them.
				__args [9] = new global::Java.Interop.JniArgumentValue (gpsEnabled == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) gpsEnabled).Handle);
				__args [10] = new global::Java.Interop.JniArgumentValue (networkEnabled == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) networkEnabled).Handle);
				// Allocation and construction are split as in the default constructor. The same
				// eleven-argument signature is used for both steps, so both find the same Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;)V", GetType (), __args);
				// Ownership of the new local reference passes to this wrapper before the
				// constructor body runs, as in the no-argument case.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// Runs whether construction succeeds or throws. It deletes the temporary string
				// reference so that building many models in one native frame does not fill the JNI
				// local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
				// Keeps each boxed argument's managed wrapper reachable until the Java call has
				// returned. Otherwise the collector could free a wrapper and release the handle
				// already copied into a slot. source needs no such call, because native_source
				// holds its Java string.
				global::System.GC.KeepAlive (latitude);
				global::System.GC.KeepAlive (longitude);
				global::System.GC.KeepAlive (time);
				global::System.GC.KeepAlive (accuracy);
				global::System.GC.KeepAlive (verticalAccuracy);
				global::System.GC.KeepAlive (bearing);
				global::System.GC.KeepAlive (speed);
				global::System.GC.KeepAlive (altitude);
				global::System.GC.KeepAlive (gpsEnabled);
				global::System.GC.KeepAlive (networkEnabled);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='accuracy']"
		public unsafe global::Java.Lang.Float Accuracy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getAccuracy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAccuracy", "()Ljava/lang/Float;", "")]
			get {
				// The id joins the Java method name to its JNI signature: getAccuracy takes no
				// arguments, shown by (), and returns java.lang.Float. _members uses this string
				// to find the method.
				const string __id = "getAccuracy.()Ljava/lang/Float;";
				// A non-virtual call runs the LocationModel implementation of the getter itself,
				// even if the Java object belongs to a subclass. No arguments are passed, so the
				// argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference as a managed Float and takes ownership of it.
				// Each read makes a new JNI call, so two reads can return different objects.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setAccuracy' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[global::Android.Runtime.Register ("setAccuracy", "(Ljava/lang/Float;)V", "")]
			set {
				// (Ljava/lang/Float;)V means one Float argument and no return value.
				const string __id = "setAccuracy.(Ljava/lang/Float;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, so a Java null can be passed to the
					// setter from C#.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Float alive until the Java setter has returned, so its
					// handle stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='altitude']"
		public unsafe global::Java.Lang.Double Altitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getAltitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAltitude", "()Ljava/lang/Double;", "")]
			get {
				// Altitude uses Double, not Float, in both directions, matching the eighth
				// constructor parameter.
				const string __id = "getAltitude.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps and takes ownership of the returned Double reference, as the Accuracy
				// getter does.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setAltitude' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[global::Android.Runtime.Register ("setAltitude", "(Ljava/lang/Double;)V", "")]
			set {
				const string __id = "setAltitude.(Ljava/lang/Double;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null becomes a zero handle here too, so Java receives a null Double.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive for the length of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='bearing']"
		public unsafe global::Java.Lang.Float Bearing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getBearing' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBearing", "()Ljava/lang/Float;", "")]
			get {
				// Bearing follows the Accuracy pattern with the Float type and the names
				// getBearing and setBearing.
				const string __id = "getBearing.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setBearing' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[global::Android.Runtime.Register ("setBearing", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setBearing.(Ljava/lang/Float;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null bearing is passed to Java as null, not as zero degrees.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='gpsEnabled']"
		public unsafe global::Java.Lang.Boolean GpsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getGpsEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGpsEnabled", "()Ljava/lang/Boolean;", "")]
			get {
				// GpsEnabled returns a boxed java.lang.Boolean and not a C# bool. A Java null
				// therefore does not turn into false.
				const string __id = "getGpsEnabled.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setGpsEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[global::Android.Runtime.Register ("setGpsEnabled", "(Ljava/lang/Boolean;)V", "")]
			set {
				const string __id = "setGpsEnabled.(Ljava/lang/Boolean;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The boolean is sent as an object handle, and null is sent as a zero handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='latitude']"
		public unsafe global::Java.Lang.Double Latitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getLatitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLatitude", "()Ljava/lang/Double;", "")]
			get {
				// Latitude is a Double, matching the first constructor parameter and the first
				// argument slot.
				const string __id = "getLatitude.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setLatitude' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[global::Android.Runtime.Register ("setLatitude", "(Ljava/lang/Double;)V", "")]
			set {
				const string __id = "setLatitude.(Ljava/lang/Double;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null is passed as a zero handle, the same as the constructor's slot 0.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='longitude']"
		public unsafe global::Java.Lang.Double Longitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getLongitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLongitude", "()Ljava/lang/Double;", "")]
			get {
				// Longitude is a Double, matching the second constructor parameter.
				const string __id = "getLongitude.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setLongitude' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[global::Android.Runtime.Register ("setLongitude", "(Ljava/lang/Double;)V", "")]
			set {
				const string __id = "setLongitude.(Ljava/lang/Double;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='networkEnabled']"
		public unsafe global::Java.Lang.Boolean NetworkEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getNetworkEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNetworkEnabled", "()Ljava/lang/Boolean;", "")]
			get {
				// NetworkEnabled mirrors GpsEnabled and returns a boxed java.lang.Boolean.
				const string __id = "getNetworkEnabled.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setNetworkEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[global::Android.Runtime.Register ("setNetworkEnabled", "(Ljava/lang/Boolean;)V", "")]
			set {
				const string __id = "setNetworkEnabled.(Ljava/lang/Boolean;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives a null Boolean.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='source']"
		public unsafe string Source {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSource", "()Ljava/lang/String;", "")]
			get {
				// Source is the only property whose value is converted to and from a .NET string
				// instead of being wrapped.
				const string __id = "getSource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a .NET string and takes ownership
				// of the local reference, so callers get a plain string and no Java wrapper.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSource", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSource.(Ljava/lang/String;)V";
				// Like the constructor's source argument, the value is copied into a temporary
				// Java string whose reference is owned here.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The slot holds the temporary string reference and not an object Handle.
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary Java string whether or not the call throws. No KeepAlive
					// is needed, because the managed string was never tied to a Java handle.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='speed']"
		public unsafe global::Java.Lang.Float Speed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getSpeed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSpeed", "()Ljava/lang/Float;", "")]
			get {
				// Speed follows the Accuracy pattern with the Float type.
				const string __id = "getSpeed.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setSpeed' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[global::Android.Runtime.Register ("setSpeed", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setSpeed.(Ljava/lang/Float;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives a null Float.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='time']"
		public unsafe global::Java.Lang.Long Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTime", "()Ljava/lang/Long;", "")]
			get {
				// Time uses java.lang.Long, the third constructor parameter, and is the only Long
				// member.
				const string __id = "getTime.()Ljava/lang/Long;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is a boxed Long wrapper, so callers must unbox it to get a C# long.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setTime' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[global::Android.Runtime.Register ("setTime", "(Ljava/lang/Long;)V", "")]
			set {
				const string __id = "setTime.(Ljava/lang/Long;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null time is passed to Java as null, not as zero.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/field[@name='verticalAccuracy']"
		public unsafe global::Java.Lang.Float VerticalAccuracy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='getVerticalAccuracy' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVerticalAccuracy", "()Ljava/lang/Float;", "")]
			get {
				// VerticalAccuracy follows the Accuracy pattern with the Float type and the names
				// getVerticalAccuracy and setVerticalAccuracy.
				const string __id = "getVerticalAccuracy.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='setVerticalAccuracy' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[global::Android.Runtime.Register ("setVerticalAccuracy", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setVerticalAccuracy.(Ljava/lang/Float;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive until the setter call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double Component1 ()
		{
			// Calls the Java component1 method. Its Double return type matches the first
			// constructor parameter, latitude.
			const string __id = "component1.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component10", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean Component10 ()
		{
			// Calls component10. Its Boolean return type matches the tenth constructor parameter,
			// gpsEnabled. Note that ids sort as text here, so component10 and component11 appear
			// before component2.
			const string __id = "component10.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component11' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component11", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean Component11 ()
		{
			// Calls component11. Its Boolean return type matches the last constructor parameter,
			// networkEnabled.
			const string __id = "component11.()Ljava/lang/Boolean;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double Component2 ()
		{
			// Calls component2. Its Double return type matches the second constructor parameter,
			// longitude.
			const string __id = "component2.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long Component3 ()
		{
			// Calls component3. It returns a Long, the type of the third constructor parameter,
			// time.
			const string __id = "component3.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component4 ()
		{
			// Calls component4, one of four Float-returning components, 4 to 7. By position it
			// matches accuracy.
			const string __id = "component4.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component5 ()
		{
			// Calls component5. By position it matches verticalAccuracy, the second Float
			// parameter.
			const string __id = "component5.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component6 ()
		{
			// Calls component6. By position it matches bearing, the third Float parameter.
			const string __id = "component6.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float Component7 ()
		{
			// Calls component7. By position it matches speed, the last Float parameter.
			const string __id = "component7.()Ljava/lang/Float;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double Component8 ()
		{
			// Calls component8. Its Double return type matches the eighth constructor parameter,
			// altitude.
			const string __id = "component8.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string Component9 ()
		{
			// Calls component9, the only component returning a String. It is converted with
			// GetString like the Source getter and matches the ninth constructor parameter,
			// source.
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='copy' and count(parameter)=11 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Float'] and parameter[5][@type='java.lang.Float'] and parameter[6][@type='java.lang.Float'] and parameter[7][@type='java.lang.Float'] and parameter[8][@type='java.lang.Double'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.Boolean'] and parameter[11][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/pelvaria/datacollectorlib/model/LocationModel;", "")]
		public unsafe global::Com.Pelvaria.Datacollectorlib.Model.LocationModel Copy (global::Java.Lang.Double latitude, global::Java.Lang.Double longitude, global::Java.Lang.Long time, global::Java.Lang.Float accuracy, global::Java.Lang.Float verticalAccuracy, global::Java.Lang.Float bearing, global::Java.Lang.Float speed, global::Java.Lang.Double altitude, string source, global::Java.Lang.Boolean gpsEnabled, global::Java.Lang.Boolean networkEnabled)
		{
			// The arguments are marshalled exactly as in the eleven-argument constructor, starting
			// with a temporary Java string for source.
			global::System.IntPtr native_source = global::Android.Runtime.JNIEnv.NewString (source);
			try {
				// Eleven slots in the same positional order as the constructor, because copy
				// declares the same parameter list.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [11];
				// Every parameter is passed as given, including nulls, which go as zero handles.
				// This wrapper fills in no missing value from the current object.
				__args [0] = new global::Java.Interop.JniArgumentValue (latitude == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) latitude).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (longitude == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) longitude).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (time == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (accuracy == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) accuracy).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (verticalAccuracy == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) verticalAccuracy).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue (bearing == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bearing).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue (speed == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) speed).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue (altitude == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) altitude).Handle);
				// The string reference fills slot 8, as in the constructor.
				__args [8] = new global::Java.Interop.JniArgumentValue (native_source);
				__args [9] = new global::Java.Interop.JniArgumentValue (gpsEnabled == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) gpsEnabled).Handle);
				__args [10] = new global::Java.Interop.JniArgumentValue (networkEnabled == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) networkEnabled).Handle);
				// The id ends with a return type of LocationModel. _members resolves copy by this
				// full string, so the name and signature must both match the Java method.
				const string __id = "copy.(Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Boolean;)Lcom/pelvaria/datacollectorlib/model/LocationModel;";
				// Called on this instance like any other getter. The call does not change this
				// wrapper's handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned reference as a managed LocationModel and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pelvaria.Datacollectorlib.Model.LocationModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string reference even when the call throws, before the
				// result reaches the caller.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
				// Each boxed argument is kept alive until copy has returned, for the same reason
				// as in the constructor.
				global::System.GC.KeepAlive (latitude);
				global::System.GC.KeepAlive (longitude);
				global::System.GC.KeepAlive (time);
				global::System.GC.KeepAlive (accuracy);
				global::System.GC.KeepAlive (verticalAccuracy);
				global::System.GC.KeepAlive (bearing);
				global::System.GC.KeepAlive (speed);
				global::System.GC.KeepAlive (altitude);
				global::System.GC.KeepAlive (gpsEnabled);
				global::System.GC.KeepAlive (networkEnabled);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.datacollectorlib.model']/class[@name='LocationModel']/method[@name='toLocationObject' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toLocationObject", "()Landroid/location/Location;", "")]
		public unsafe global::Android.Locations.Location ToLocationObject ()
		{
			// The signature shows that toLocationObject takes no arguments and returns
			// android.location.Location.
			const string __id = "toLocationObject.()Landroid/location/Location;";
			// Called non-virtually on this instance, with no argument slots.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned reference as a managed Android.Locations.Location and takes
			// ownership of it. This gives callers the platform Location type instead of this
			// model.
			return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
