/*
 * Lets C# code read and write the static fields, and call the static methods, of one Java class
 * through JNI. The class keeps no state of its own beyond the shared _members cache. Every member
 * goes through _members, which resolves the Java class and looks up each field or method by a
 * "name.signature" key when that member is used. Primitive results come back unchanged, while Java
 * strings, lists and Integer objects are converted or wrapped and their local references released.
 * Context arguments travel as raw handles, and each wrapper keeps the managed Context reachable
 * until the Java call has returned.
 */
using System;
using Android.Runtime;

namespace Com.Pelvaria.Mcc.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']"
    [global::Android.Runtime.Register ("com/pelvaria/mcc/api/MccServiceSettings", DoNotGenerateAcw=true)]
    public class MccServiceSettings : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='SHARED_PREFERENCES_NAME']"
        [global::Android.Runtime.Register ("SHARED_PREFERENCES_NAME")]
        public const string SharedPreferencesName = (string) "com.pelvaria.mcc.sdk.SHARED_PREFERNCES";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='SHARED_PREFERENCES_NAME_SETTINGS']"
        [global::Android.Runtime.Register ("SHARED_PREFERENCES_NAME_SETTINGS")]
        public const string SharedPreferencesNameSettings = (string) "com.pelvaria.mcc.sdk.SHARED_PREFERNCESsettings";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='SHARED_PREFERENCES_NAME_TIMESTAMPS']"
        [global::Android.Runtime.Register ("SHARED_PREFERENCES_NAME_TIMESTAMPS")]
        public const string SharedPreferencesNameTimestamps = (string) "com.pelvaria.mcc.sdk.SHARED_PREFERENCES_TIMESTAMPS";

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/constructor[@name='MccServiceSettings' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe MccServiceSettings () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The handle is non-zero only when this peer was already bound to an existing Java
            // object before the constructor body ran. Returning here stops a second Java instance
            // from being made for the same peer. For a plain C# new, the base call left the handle
            // at zero, so construction carries on below.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // StartCreateInstance and FinishCreateInstance together create the Java object for the
            // no-argument constructor, whose signature is "()V". The runtime type is passed so
            // that a C# subclass gets the Java class that belongs to it rather than the bound
            // class. The result is a local reference, which the next step takes over.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // SetHandle binds the new Java object to this peer. TransferLocalRef means the peer
            // takes the local reference and replaces it with one it owns, so nothing here may
            // delete that reference afterwards. Because this comes between the two create calls,
            // the peer already has its handle when FinishCreateInstance runs.
            SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes creation for the "()V" signature on the handle just set. A null argument
            // list is passed, matching the empty parameter list that the signature declares.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Single cache shared by every member, static or instance. It names the Java class by its
        /// JNI path, with slashes instead of dots, and looks up field and method IDs from the
        /// "name.signature" keys used below. The lookups happen on demand, so a key that does not
        /// match the Java class fails on the first use of that member, not when the type loads.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelvaria/mcc/api/MccServiceSettings", typeof (MccServiceSettings));

        internal static global::System.IntPtr class_ref {
            // Gives other code in this assembly the raw JNI class handle. It is the same handle
            // that ThresholdClass returns, and it belongs to _members, so callers must not delete
            // it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the runtime this class's member cache, so member lookups made through
            // Java.Lang.Object resolve against this Java class rather than a base class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            // Class handle the runtime uses as this type's dispatch boundary, paired with
            // ThresholdType. For this class it is the same jclass that class_ref exposes.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Marks this class's own level in the type hierarchy. Together with ThresholdClass, it
            // lets the runtime tell an exact MccServiceSettings instance from a C# subclass of it.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists instead of
        /// creating one. The transfer value states whether the passed reference is only borrowed or
        /// is taken over and later freed by this peer.
        /// </summary>
        protected MccServiceSettings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_DROPPED_CALL_THRESHOLD']"
        [Register ("ALERT_DROPPED_CALL_THRESHOLD")]
        public static long AlertDroppedCallThreshold {
            get {
                // The key "ALERT_DROPPED_CALL_THRESHOLD.J" splits at the dot: the Java field name
                // comes before it and the JNI type code after it. Here J marks a 64-bit long,
                // which must match the Java declaration or the field is not found. Each read
                // crosses JNI, and nothing is cached on the C# side.
                return _members.StaticFields.GetInt64Value ("ALERT_DROPPED_CALL_THRESHOLD.J");
            }
            set {
                // Writes straight into the Java static field. All Java code in the process that
                // reads the field sees the new value, as does every later get here. The wrapper
                // applies no range check.
                _members.StaticFields.SetValue ("ALERT_DROPPED_CALL_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_DURATION_THRESHOLD']"
        [Register ("ALERT_DURATION_THRESHOLD")]
        public static long AlertDurationThreshold {
            get {
                // Follows the same read pattern as the other long fields. The J code and
                // GetInt64Value must stay in step, because a field declared with another primitive
                // type is not found under this key.
                return _members.StaticFields.GetInt64Value ("ALERT_DURATION_THRESHOLD.J");
            }
            set {
                // The long is handed over by value, so no JNI reference is created and nothing
                // needs releasing afterwards.
                _members.StaticFields.SetValue ("ALERT_DURATION_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_END_DELAY']"
        [Register ("ALERT_END_DELAY")]
        public static long AlertEndDelay {
            get {
                // Returns whatever the Java field holds at the moment of the call. No lock is
                // taken, so two reads can differ if Java code or another thread changed the field
                // between them.
                return _members.StaticFields.GetInt64Value ("ALERT_END_DELAY.J");
            }
            set {
                // Zero and negative values pass through unchanged. Whether such a value is
                // meaningful is left to the Java code that reads the field.
                _members.StaticFields.SetValue ("ALERT_END_DELAY.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_LOCATION_ACCURACY_THRESHOLD']"
        [Register ("ALERT_LOCATION_ACCURACY_THRESHOLD")]
        public static long AlertLocationAccuracyThreshold {
            get {
                // The key names ALERT_LOCATION_ACCURACY_THRESHOLD with type code J, so the
                // property exposes the field as a C# long.
                return _members.StaticFields.GetInt64Value ("ALERT_LOCATION_ACCURACY_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("ALERT_LOCATION_ACCURACY_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_LOCATION_AGE_THRESHOLD']"
        [Register ("ALERT_LOCATION_AGE_THRESHOLD")]
        public static long AlertLocationAgeThreshold {
            get {
                // Reads the ALERT_LOCATION_AGE_THRESHOLD long. This wrapper does not convert it to
                // a TimeSpan or any other type, so callers get the raw number.
                return _members.StaticFields.GetInt64Value ("ALERT_LOCATION_AGE_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("ALERT_LOCATION_AGE_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_LOCATION_REFRESH_TIMEOUT']"
        [Register ("ALERT_LOCATION_REFRESH_TIMEOUT")]
        public static long AlertLocationRefreshTimeout {
            get {
                // Reads ALERT_LOCATION_REFRESH_TIMEOUT through the same shared static-field
                // accessor as every other field here.
                return _members.StaticFields.GetInt64Value ("ALERT_LOCATION_REFRESH_TIMEOUT.J");
            }
            set {
                _members.StaticFields.SetValue ("ALERT_LOCATION_REFRESH_TIMEOUT.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_PROBLEM_CALL_THRESHOLD']"
        [Register ("ALERT_PROBLEM_CALL_THRESHOLD")]
        public static long AlertProblemCallThreshold {
            get {
                // Reads ALERT_PROBLEM_CALL_THRESHOLD as a long. Only the type code in the key
                // decides which JNI accessor is valid.
                return _members.StaticFields.GetInt64Value ("ALERT_PROBLEM_CALL_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("ALERT_PROBLEM_CALL_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='ALERT_SERVICE_CHANGE_THRESHOLD']"
        [Register ("ALERT_SERVICE_CHANGE_THRESHOLD")]
        public static long AlertServiceChangeThreshold {
            get {
                // Reads ALERT_SERVICE_CHANGE_THRESHOLD as a long, with the same pattern as the
                // alert fields above it.
                return _members.StaticFields.GetInt64Value ("ALERT_SERVICE_CHANGE_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("ALERT_SERVICE_CHANGE_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='BACKGROUND_MONITORING_DISABLED']"
        [Register ("BACKGROUND_MONITORING_DISABLED")]
        public static bool BackgroundMonitoringDisabled {
            get {
                // The Z code marks a Java boolean. GetBooleanValue turns the JNI jboolean into a
                // C# bool, with any non-zero value becoming true.
                return _members.StaticFields.GetBooleanValue ("BACKGROUND_MONITORING_DISABLED.Z");
            }
            set {
                // Stores true or false in the Java boolean field. Later gets and Java code in the
                // same process see the change, but nothing in this wrapper saves it across a
                // restart of the process.
                _members.StaticFields.SetValue ("BACKGROUND_MONITORING_DISABLED.Z", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_ENABLED']"
        [Register ("CALL_MOS_TESTING_ENABLED")]
        public static bool CallMosTestingEnabled {
            get {
                // Reads the CALL_MOS_TESTING_ENABLED boolean field directly.
                // GetCallMosTestingEnabled further down reaches a Java method instead, and this
                // wrapper does nothing to keep the two in step.
                return _members.StaticFields.GetBooleanValue ("CALL_MOS_TESTING_ENABLED.Z");
            }
            set {
                _members.StaticFields.SetValue ("CALL_MOS_TESTING_ENABLED.Z", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_INTER_PING_DELAY']"
        [Register ("CALL_MOS_TESTING_INTER_PING_DELAY")]
        public static long CallMosTestingInterPingDelay {
            get {
                // Reads CALL_MOS_TESTING_INTER_PING_DELAY as a long. This field and the
                // Context-taking GetCallMosTestingInterPingDelay below are separate Java members.
                return _members.StaticFields.GetInt64Value ("CALL_MOS_TESTING_INTER_PING_DELAY.J");
            }
            set {
                _members.StaticFields.SetValue ("CALL_MOS_TESTING_INTER_PING_DELAY.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_MAX_DURATION']"
        [Register ("CALL_MOS_TESTING_MAX_DURATION")]
        public static long CallMosTestingMaxDuration {
            get {
                // Reads CALL_MOS_TESTING_MAX_DURATION as a long, with the same pattern as the
                // other CALL_MOS_TESTING long fields.
                return _members.StaticFields.GetInt64Value ("CALL_MOS_TESTING_MAX_DURATION.J");
            }
            set {
                _members.StaticFields.SetValue ("CALL_MOS_TESTING_MAX_DURATION.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_SAMPLE_INTERVAL']"
        [Register ("CALL_MOS_TESTING_SAMPLE_INTERVAL")]
        public static long CallMosTestingSampleInterval {
            get {
                // Reads CALL_MOS_TESTING_SAMPLE_INTERVAL. Like every long field here, it is read
                // fresh on each access.
                return _members.StaticFields.GetInt64Value ("CALL_MOS_TESTING_SAMPLE_INTERVAL.J");
            }
            set {
                _members.StaticFields.SetValue ("CALL_MOS_TESTING_SAMPLE_INTERVAL.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_SAMPLE_MAX_PINGS']"
        [Register ("CALL_MOS_TESTING_SAMPLE_MAX_PINGS")]
        public static long CallMosTestingSampleMaxPings {
            get {
                // Despite the count-like name, the field is declared with J, so it is read as a
                // long rather than an int.
                return _members.StaticFields.GetInt64Value ("CALL_MOS_TESTING_SAMPLE_MAX_PINGS.J");
            }
            set {
                _members.StaticFields.SetValue ("CALL_MOS_TESTING_SAMPLE_MAX_PINGS.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_SAMPLE_MAX_TIME']"
        [Register ("CALL_MOS_TESTING_SAMPLE_MAX_TIME")]
        public static long CallMosTestingSampleMaxTime {
            get {
                // Reads CALL_MOS_TESTING_SAMPLE_MAX_TIME as a long through the shared static-field
                // accessor.
                return _members.StaticFields.GetInt64Value ("CALL_MOS_TESTING_SAMPLE_MAX_TIME.J");
            }
            set {
                _members.StaticFields.SetValue ("CALL_MOS_TESTING_SAMPLE_MAX_TIME.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_START_DELAY']"
        [Register ("CALL_MOS_TESTING_START_DELAY")]
        public static long CallMosTestingStartDelay {
            get {
                // Reads CALL_MOS_TESTING_START_DELAY as a long through the same accessor.
                return _members.StaticFields.GetInt64Value ("CALL_MOS_TESTING_START_DELAY.J");
            }
            set {
                _members.StaticFields.SetValue ("CALL_MOS_TESTING_START_DELAY.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='CALL_MOS_TESTING_URL']"
        [Register ("CALL_MOS_TESTING_URL")]
        public static string CallMosTestingUrl {
            get {
            // Object fields need the full class descriptor: Ljava/lang/String; is L, then the
            // slash-separated class path, then a semicolon. The result is a JNI local reference
            // that has to be released, which the next step does.
            global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("CALL_MOS_TESTING_URL.Ljava/lang/String;");
            // GetString copies the Java characters into a new .NET string and, because of
            // TransferLocalRef, deletes the local reference afterwards. If the field holds null,
            // the handle is zero and the property returns null.
            return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            set {
            // Builds a Java string from value as a local reference. A null C# string gives a zero
            // handle, so the Java field is set to null.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
            // The local reference is wrapped only for the duration of SetValue. The static field
            // keeps its own hold on the string object after the call.
            _members.StaticFields.SetValue ("CALL_MOS_TESTING_URL.Ljava/lang/String;", new global::Java.Interop.JniObjectReference (native_value));
            } finally {
            // Frees the local reference even when SetValue throws, so repeated sets within one
            // native frame do not pile up local references.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='COLLECTION_TYPE']"
        [Register ("COLLECTION_TYPE")]
        public static string CollectionType {
            get {
            // Reads COLLECTION_TYPE with the same string read path as CALL_MOS_TESTING_URL: fetch
            // a local reference, then convert it and release it.
            global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("COLLECTION_TYPE.Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            set {
            // A null value becomes a Java null in COLLECTION_TYPE. An empty string is written as
            // an empty Java string, not as null.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
            _members.StaticFields.SetValue ("COLLECTION_TYPE.Ljava/lang/String;", new global::Java.Interop.JniObjectReference (native_value));
            } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='DATA_TEST_LOCATION_ACCURACY_THRESHOLD']"
        [Register ("DATA_TEST_LOCATION_ACCURACY_THRESHOLD")]
        public static long DataTestLocationAccuracyThreshold {
            get {
                // Reads the DATA_TEST_LOCATION_ACCURACY_THRESHOLD field. The Context-taking method
                // with a similar name further down is a separate Java member with a differently
                // spelled name.
                return _members.StaticFields.GetInt64Value ("DATA_TEST_LOCATION_ACCURACY_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("DATA_TEST_LOCATION_ACCURACY_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='DATA_TEST_LOCATION_AGE_THRESHOLD']"
        [Register ("DATA_TEST_LOCATION_AGE_THRESHOLD")]
        public static long DataTestLocationAgeThreshold {
            get {
                // Reads DATA_TEST_LOCATION_AGE_THRESHOLD as a long.
                // GetDataTestLocationAgeThreshold below goes through a Java method instead.
                return _members.StaticFields.GetInt64Value ("DATA_TEST_LOCATION_AGE_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("DATA_TEST_LOCATION_AGE_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='DEBUG_MODE_ENABLED']"
        [Register ("DEBUG_MODE_ENABLED")]
        public static bool DebugModeEnabled {
            get {
                // Reads the DEBUG_MODE_ENABLED boolean field, with Z as its type code.
                return _members.StaticFields.GetBooleanValue ("DEBUG_MODE_ENABLED.Z");
            }
            set {
                _members.StaticFields.SetValue ("DEBUG_MODE_ENABLED.Z", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='DEBUG_SETTINGS']"
        [Register ("DEBUG_SETTINGS")]
        public static string DebugSettings {
            get {
            // DEBUG_SETTINGS is an object field, so the read yields a local reference rather than
            // a value and follows the fetch, convert and release order.
            global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("DEBUG_SETTINGS.Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            set {
            // The new string is deleted in the finally block below, whether or not the write
            // succeeds.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
            _members.StaticFields.SetValue ("DEBUG_SETTINGS.Ljava/lang/String;", new global::Java.Interop.JniObjectReference (native_value));
            } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='HEARTBEAT_INTERVAL']"
        [Register ("HEARTBEAT_INTERVAL")]
        public static long HeartbeatInterval {
            get {
                // Reads the HEARTBEAT_INTERVAL field. GetHeartbeatInterval takes a Context and
                // calls a Java method, a different member from this field.
                return _members.StaticFields.GetInt64Value ("HEARTBEAT_INTERVAL.J");
            }
            set {
                _members.StaticFields.SetValue ("HEARTBEAT_INTERVAL.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='HEARTBEAT_LOCATION_ACCURACY_THRESHOLD']"
        [Register ("HEARTBEAT_LOCATION_ACCURACY_THRESHOLD")]
        public static long HeartbeatLocationAccuracyThreshold {
            get {
                // Reads HEARTBEAT_LOCATION_ACCURACY_THRESHOLD as a long.
                return _members.StaticFields.GetInt64Value ("HEARTBEAT_LOCATION_ACCURACY_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("HEARTBEAT_LOCATION_ACCURACY_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='HEARTBEAT_LOCATION_AGE_THRESHOLD']"
        [Register ("HEARTBEAT_LOCATION_AGE_THRESHOLD")]
        public static long HeartbeatLocationAgeThreshold {
            get {
                // Reads HEARTBEAT_LOCATION_AGE_THRESHOLD as a long, with the same pattern as the
                // accuracy field above.
                return _members.StaticFields.GetInt64Value ("HEARTBEAT_LOCATION_AGE_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("HEARTBEAT_LOCATION_AGE_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='HEARTBEAT_PASSIVE_GPS_ACCURACY_THRESHOLD']"
        [Register ("HEARTBEAT_PASSIVE_GPS_ACCURACY_THRESHOLD")]
        public static long HeartbeatPassiveGpsAccuracyThreshold {
            get {
                // Reads HEARTBEAT_PASSIVE_GPS_ACCURACY_THRESHOLD. GetPassiveGpsAccuracyThreshold
                // below is a separate Java method.
                return _members.StaticFields.GetInt64Value ("HEARTBEAT_PASSIVE_GPS_ACCURACY_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("HEARTBEAT_PASSIVE_GPS_ACCURACY_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='HEARTBEAT_PASSIVE_GPS_MINIMUM_DISTANCE_M']"
        [Register ("HEARTBEAT_PASSIVE_GPS_MINIMUM_DISTANCE_M")]
        public static long HeartbeatPassiveGpsMinimumDistanceM {
            get {
                // The trailing M belongs to the Java field name
                // HEARTBEAT_PASSIVE_GPS_MINIMUM_DISTANCE_M and is kept exactly in the key, so
                // lookup needs it.
                return _members.StaticFields.GetInt64Value ("HEARTBEAT_PASSIVE_GPS_MINIMUM_DISTANCE_M.J");
            }
            set {
                _members.StaticFields.SetValue ("HEARTBEAT_PASSIVE_GPS_MINIMUM_DISTANCE_M.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='LOG_TO_FILE']"
        [Register ("LOG_TO_FILE")]
        public static bool LogToFile {
            get {
                // Reads the LOG_TO_FILE boolean field. Setting it here only changes the Java
                // field; whatever reads the flag lives on the Java side.
                return _members.StaticFields.GetBooleanValue ("LOG_TO_FILE.Z");
            }
            set {
                _members.StaticFields.SetValue ("LOG_TO_FILE.Z", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='LOW_RAM_DEVICE_THRESHOLD']"
        [Register ("LOW_RAM_DEVICE_THRESHOLD")]
        public static long LowRamDeviceThreshold {
            get {
                // Reads LOW_RAM_DEVICE_THRESHOLD as a long. GetLowRamDeviceThreshold below reaches
                // it through a Java method that takes a Context.
                return _members.StaticFields.GetInt64Value ("LOW_RAM_DEVICE_THRESHOLD.J");
            }
            set {
                _members.StaticFields.SetValue ("LOW_RAM_DEVICE_THRESHOLD.J", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='MAX_CELL_NEIGHBOURS']"
        [Register ("MAX_CELL_NEIGHBOURS")]
        public static int MaxCellNeighbours {
            get {
                return _members.StaticFields.GetInt32Value ("MAX_CELL_NEIGHBOURS.I");
            }
            set {
                // C# int and Java int are both 32-bit signed, so every value, negative ones
                // included, crosses unchanged.
                _members.StaticFields.SetValue ("MAX_CELL_NEIGHBOURS.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='MAX_WIFI_HOTSPOTS']"
        [Register ("MAX_WIFI_HOTSPOTS")]
        public static int MaxWifiHotspots {
            get {
                // MAX_WIFI_HOTSPOTS is also an int field, so its key ends in .I and uses the
                // 32-bit accessor.
                return _members.StaticFields.GetInt32Value ("MAX_WIFI_HOTSPOTS.I");
            }
            set {
                _members.StaticFields.SetValue ("MAX_WIFI_HOTSPOTS.I", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='PII_DATA']"
        [Register ("PII_DATA")]
        public static string PiiData {
            get {
            // Reads PII_DATA as a Java string and converts it. A null field gives null rather than
            // an empty string.
            global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("PII_DATA.Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            set {
            // The string handle is created before the try block, and the finally block deletes it
            // after the write.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
            _members.StaticFields.SetValue ("PII_DATA.Ljava/lang/String;", new global::Java.Interop.JniObjectReference (native_value));
            } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='USE_BACKGROUND_SERVICE']"
        [Register ("USE_BACKGROUND_SERVICE")]
        public static bool UseBackgroundService {
            get {
                // Reads the USE_BACKGROUND_SERVICE boolean field.
                return _members.StaticFields.GetBooleanValue ("USE_BACKGROUND_SERVICE.Z");
            }
            set {
                _members.StaticFields.SetValue ("USE_BACKGROUND_SERVICE.Z", value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/field[@name='VIDEOSTREAM_SEQUENCE_DURATION']"
        [Register ("VIDEOSTREAM_SEQUENCE_DURATION")]
        public static long VideostreamSequenceDuration {
            get {
                // Reads VIDEOSTREAM_SEQUENCE_DURATION. GetVideoStreamSessionSequenceDuration below
                // is a different Java method with a longer name.
                return _members.StaticFields.GetInt64Value ("VIDEOSTREAM_SEQUENCE_DURATION.J");
            }
            set {
                _members.StaticFields.SetValue ("VIDEOSTREAM_SEQUENCE_DURATION.J", value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getAllowCompetitorSim' and count(parameter)=0]"
        public static unsafe bool AllowCompetitorSim {
            [Register ("getAllowCompetitorSim", "()Z", "")]
            get {
                // Unlike the field properties above, this property has only a getter, and each
                // read calls the Java static method getAllowCompetitorSim. The key joins the
                // method name with its signature: ()Z means no parameters and a boolean result.
                // Null is passed as the argument pointer because the method takes no arguments.
                return _members.StaticMethods.InvokeBooleanMethod ("getAllowCompetitorSim.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getAppOperator' and count(parameter)=0]"
        public static unsafe int AppOperator {
            [Register ("getAppOperator", "()I", "")]
            get {
                return _members.StaticMethods.InvokeInt32Method ("getAppOperator.()I", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getAppType' and count(parameter)=0]"
        public static unsafe string AppType {
            [Register ("getAppType", "()Ljava/lang/String;", "")]
            get {
                // InvokeObjectMethod returns a local reference to the Java string, which GetString
                // converts and then deletes. A null result from Java gives a null C# string.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getAppType.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectOnlyOperatorCellsEnabled' and count(parameter)=0]"
        public static unsafe bool CollectOnlyOperatorCellsEnabled {
            [Register ("getCollectOnlyOperatorCellsEnabled", "()Z", "")]
            get {
                // Each read invokes the Java getter again. Callers that test the flag in a loop
                // pay one JNI call per test.
                return _members.StaticMethods.InvokeBooleanMethod ("getCollectOnlyOperatorCellsEnabled.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getDataSimCollectionOnly' and count(parameter)=0]"
        public static unsafe bool DataSimCollectionOnly {
            [Register ("getDataSimCollectionOnly", "()Z", "")]
            get {
                // Boolean result from a method with no arguments, so nothing needs a try/finally
                // here.
                return _members.StaticMethods.InvokeBooleanMethod ("getDataSimCollectionOnly.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getDisableWithCompetitorSim' and count(parameter)=0]"
        public static unsafe bool DisableWithCompetitorSim {
            [Register ("getDisableWithCompetitorSim", "()Z", "")]
            get {
                // Same shape as AllowCompetitorSim: a static call with ()Z and no argument buffer.
                return _members.StaticMethods.InvokeBooleanMethod ("getDisableWithCompetitorSim.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getExternalSettingsKeys' and count(parameter)=0]"
        public static unsafe global::System.Collections.Generic.IList<string> ExternalSettingsKeys {
            [Register ("getExternalSettingsKeys", "()Ljava/util/ArrayList;", "")]
            get {
                // The signature promises a java.util.ArrayList, which FromJniHandle wraps as
                // IList<string> while taking over the local reference. Each read calls the Java
                // method again and returns a new wrapper, so keep the result in a variable instead
                // of reading the property inside a loop.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getExternalSettingsKeys.()Ljava/util/ArrayList;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getIncognitoModeEnabled' and count(parameter)=0]"
        public static unsafe bool IncognitoModeEnabled {
            [Register ("getIncognitoModeEnabled", "()Z", "")]
            get {
                // Reads through the Java getter getIncognitoModeEnabled. SetIncognitoMode below
                // writes through a separate method that also needs a Context.
                return _members.StaticMethods.InvokeBooleanMethod ("getIncognitoModeEnabled.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isAnonymousRegistrationEnabled' and count(parameter)=0]"
        public static unsafe bool IsAnonymousRegistrationEnabled {
            [Register ("isAnonymousRegistrationEnabled", "()Z", "")]
            get {
                // The Java method name starts with is, not get, and the key must use it exactly as
                // declared.
                return _members.StaticMethods.InvokeBooleanMethod ("isAnonymousRegistrationEnabled.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isBigData' and count(parameter)=0]"
        public static unsafe bool IsBigData {
            [Register ("isBigData", "()Z", "")]
            get {
                // Another is-prefixed static boolean getter with no arguments.
                return _members.StaticMethods.InvokeBooleanMethod ("isBigData.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isPiiDataHidden' and count(parameter)=0]"
        public static unsafe bool IsPiiDataHidden {
            [Register ("isPiiDataHidden", "()Z", "")]
            get {
                // Reads whether the Java side reports the PII data as hidden. It is a separate
                // Java member from the PII_DATA field and the PiiDataSetting property.
                return _members.StaticMethods.InvokeBooleanMethod ("isPiiDataHidden.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getOperatorCode' and count(parameter)=0]"
        public static unsafe string OperatorCode {
            [Register ("getOperatorCode", "()Ljava/lang/String;", "")]
            get {
                // String result from a method with no arguments. A null from Java reaches the
                // caller as null.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getOperatorCode.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getOperatorName' and count(parameter)=0]"
        public static unsafe string OperatorName {
            [Register ("getOperatorName", "()Ljava/lang/String;", "")]
            get {
                // Same string path as OperatorCode: invoke, then convert the local reference and
                // release it.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getOperatorName.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getPerformSilentRegistration' and count(parameter)=0]"
        public static unsafe bool PerformSilentRegistration {
            [Register ("getPerformSilentRegistration", "()Z", "")]
            get {
                // Reads through getPerformSilentRegistration. SetPerformSilentRegistration below
                // writes through its own Java method, which also takes a Context.
                return _members.StaticMethods.InvokeBooleanMethod ("getPerformSilentRegistration.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getPiiDataSetting' and count(parameter)=0]"
        public static unsafe string PiiDataSetting {
            [Register ("getPiiDataSetting", "()Ljava/lang/String;", "")]
            get {
                // Returns the Java string from getPiiDataSetting, converted to C#, or null.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getPiiDataSetting.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getPiiRegistrationUrl' and count(parameter)=0]"
        public static unsafe string PiiRegistrationUrl {
            [Register ("getPiiRegistrationUrl", "()Ljava/lang/String;", "")]
            get {
                // The string is fetched fresh on each read; nothing is stored in this class.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getPiiRegistrationUrl.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getRegistrationRequiresHeMsisdn' and count(parameter)=0]"
        public static unsafe bool RegistrationRequiresHeMsisdn {
            [Register ("getRegistrationRequiresHeMsisdn", "()Z", "")]
            get {
                // Boolean getter with no arguments and signature ()Z.
                return _members.StaticMethods.InvokeBooleanMethod ("getRegistrationRequiresHeMsisdn.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getRemoteSettingsDevUrl' and count(parameter)=0]"
        public static unsafe string RemoteSettingsDevUrl {
            [Register ("getRemoteSettingsDevUrl", "()Ljava/lang/String;", "")]
            get {
                // String getter; the local reference is released inside GetString.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getRemoteSettingsDevUrl.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getRemoteSettingsUrl' and count(parameter)=0]"
        public static unsafe string RemoteSettingsUrl {
            [Register ("getRemoteSettingsUrl", "()Ljava/lang/String;", "")]
            get {
                // Same pattern as RemoteSettingsDevUrl, keyed to the Java method
                // getRemoteSettingsUrl.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getRemoteSettingsUrl.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getSilentRegistrationRequiresMsisdn' and count(parameter)=0]"
        public static unsafe bool SilentRegistrationRequiresMsisdn {
            [Register ("getSilentRegistrationRequiresMsisdn", "()Z", "")]
            get {
                // Reads through the Java getter. SetSilentRegistrationRequiresMsisdn below changes
                // the value through a separate method that takes a Context.
                return _members.StaticMethods.InvokeBooleanMethod ("getSilentRegistrationRequiresMsisdn.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getAptusVersion' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getAptusVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAptusVersion (global::Android.Content.Context p0)
        {
            try {
                 // Creates a one-slot argument buffer on the stack, matching the single Context
                 // parameter in the signature. It needs no freeing and lasts only until the method
                 // returns.
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                // Passes the Context's JNI handle, or a zero handle when p0 is null. The wrapper
                // does no other check, so a null Context reaches the Java method as a Java null.
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The signature "(Landroid/content/Context;)Ljava/lang/String;" lists the
                // parameter types in parentheses and the return type after them, so an object
                // method yields a local reference.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getAptusVersion.(Landroid/content/Context;)Ljava/lang/String;", __a);
                // Converts the returned string and deletes its local reference. This happens
                // before the finally block runs.
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed Context reachable until this point. The argument buffer holds
                // only the raw handle, and without this call the garbage collector could collect
                // the wrapper, releasing its Java reference, while the call is still running.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getAutoAlertMinimumDuration' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getAutoAlertMinimumDuration", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetAutoAlertMinimumDuration (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The trailing J in the signature selects InvokeInt64Method. The long comes back
                // by value, so there is no reference to release, and the finally block only keeps
                // p0 alive.
                return _members.StaticMethods.InvokeInt64Method ("getAutoAlertMinimumDuration.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingEnabled' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCallMosTestingEnabled (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Context-taking counterpart of the CallMosTestingEnabled field: this reads
                // through a Java method that receives the Context, while the field property reads
                // the static field directly.
                return _members.StaticMethods.InvokeBooleanMethod ("getCallMosTestingEnabled.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingInterPingDelay' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingInterPingDelay", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetCallMosTestingInterPingDelay (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Returns the Java long unchanged. Setting the CallMosTestingInterPingDelay field
                // does nothing to this call on the C# side.
                return _members.StaticMethods.InvokeInt64Method ("getCallMosTestingInterPingDelay.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingMaxDuration' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingMaxDuration", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetCallMosTestingMaxDuration (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Same single-argument long call as GetCallMosTestingInterPingDelay, keyed to
                // getCallMosTestingMaxDuration.
                return _members.StaticMethods.InvokeInt64Method ("getCallMosTestingMaxDuration.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingSampleInterval' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingSampleInterval", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetCallMosTestingSampleInterval (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result; p0 is the only argument, placed in slot 0 of the buffer.
                return _members.StaticMethods.InvokeInt64Method ("getCallMosTestingSampleInterval.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingSampleMaxPings' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingSampleMaxPings", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetCallMosTestingSampleMaxPings (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Returns a long, matching the J type of the CALL_MOS_TESTING_SAMPLE_MAX_PINGS
                // field.
                return _members.StaticMethods.InvokeInt64Method ("getCallMosTestingSampleMaxPings.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingSampleMaxTime' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingSampleMaxTime", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetCallMosTestingSampleMaxTime (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result through InvokeInt64Method, with the Context passed as its handle.
                return _members.StaticMethods.InvokeInt64Method ("getCallMosTestingSampleMaxTime.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingStartDelay' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingStartDelay", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetCallMosTestingStartDelay (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. Like every Context call here, it throws if the Java method throws,
                // and the finally block still runs.
                return _members.StaticMethods.InvokeInt64Method ("getCallMosTestingStartDelay.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallMosTestingUrl' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallMosTestingUrl", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetCallMosTestingUrl (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result, held briefly as a JniObjectReference so the conversion can run
                // while p0 is still kept alive.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCallMosTestingUrl.(Landroid/content/Context;)Ljava/lang/String;", __a);
                // A null Java string gives a null C# string. The local reference is freed by
                // GetString.
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCallServiceTrackingEnabled' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCallServiceTrackingEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCallServiceTrackingEnabled (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result. jboolean is converted to bool by the invoke helper.
                return _members.StaticMethods.InvokeBooleanMethod ("getCallServiceTrackingEnabled.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getClassifyCallSetupFailure' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getClassifyCallSetupFailure", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetClassifyCallSetupFailure (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Same boolean pattern, keyed to getClassifyCallSetupFailure.
                return _members.StaticMethods.InvokeBooleanMethod ("getClassifyCallSetupFailure.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectAutoAlerts' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCollectAutoAlerts", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCollectAutoAlerts (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result from a method that takes a single Context.
                return _members.StaticMethods.InvokeBooleanMethod ("getCollectAutoAlerts.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectCallEvents' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCollectCallEvents", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCollectCallEvents (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result; the Context handle is the only argument in the buffer.
                return _members.StaticMethods.InvokeBooleanMethod ("getCollectCallEvents.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectCellChanges' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCollectCellChanges", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCollectCellChanges (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result. The key must match the Java method name and signature exactly.
                return _members.StaticMethods.InvokeBooleanMethod ("getCollectCellChanges.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectCellNeighbours' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCollectCellNeighbours", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCollectCellNeighbours (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result. The related count comes from GetMaxCellNeighbours and the
                // MaxCellNeighbours field; this call returns only the flag.
                return _members.StaticMethods.InvokeBooleanMethod ("getCollectCellNeighbours.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectWifiEvents' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCollectWifiEvents", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCollectWifiEvents (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getCollectWifiEvents.
                return _members.StaticMethods.InvokeBooleanMethod ("getCollectWifiEvents.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectWifiHotspots' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCollectWifiHotspots", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetCollectWifiHotspots (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result. Paired in name with GetMaxWifiHotspots, which returns an int.
                return _members.StaticMethods.InvokeBooleanMethod ("getCollectWifiHotspots.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getCollectionType' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getCollectionType", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetCollectionType (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result. The COLLECTION_TYPE field above is a separate member, read with
                // no Context.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCollectionType.(Landroid/content/Context;)Ljava/lang/String;", __a);
                // Converted to a C# string; null stays null.
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getDatTestLocationAccuracyThreshold' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getDatTestLocationAccuracyThreshold", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetDatTestLocationAccuracyThreshold (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The Java method name reads getDatTestLocationAccuracyThreshold. The key and the
                // C# name both keep that spelling, so changing either one breaks the lookup.
                return _members.StaticMethods.InvokeInt64Method ("getDatTestLocationAccuracyThreshold.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getDataSendingIntervalDefault' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getDataSendingIntervalDefault", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetDataSendingIntervalDefault (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result from the Java method getDataSendingIntervalDefault.
                return _members.StaticMethods.InvokeInt64Method ("getDataSendingIntervalDefault.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getDataTestLocationAgeThreshold' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getDataTestLocationAgeThreshold", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetDataTestLocationAgeThreshold (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. The DataTestLocationAgeThreshold field is read by a different path.
                return _members.StaticMethods.InvokeInt64Method ("getDataTestLocationAgeThreshold.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getDownloadMinimumSampleDuration' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getDownloadMinimumSampleDuration", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetDownloadMinimumSampleDuration (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. GetUploadMinimumSampleDuration further down has the same shape.
                return _members.StaticMethods.InvokeInt64Method ("getDownloadMinimumSampleDuration.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getDroppedCallServiceTrackingEnabled' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getDroppedCallServiceTrackingEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetDroppedCallServiceTrackingEnabled (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getDroppedCallServiceTrackingEnabled.
                return _members.StaticMethods.InvokeBooleanMethod ("getDroppedCallServiceTrackingEnabled.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getHeartbeatExcludeScreenOff' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getHeartbeatExcludeScreenOff", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetHeartbeatExcludeScreenOff (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getHeartbeatExcludeScreenOff.
                return _members.StaticMethods.InvokeBooleanMethod ("getHeartbeatExcludeScreenOff.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getHeartbeatInterval' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getHeartbeatInterval", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetHeartbeatInterval (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result through the Java method. The HeartbeatInterval property reads the
                // static field instead.
                return _members.StaticMethods.InvokeInt64Method ("getHeartbeatInterval.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getHeartbeatLocationAccuracyThreshold' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getHeartbeatLocationAccuracyThreshold", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetHeartbeatLocationAccuracyThreshold (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result, with the same pattern as GetHeartbeatInterval.
                return _members.StaticMethods.InvokeInt64Method ("getHeartbeatLocationAccuracyThreshold.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getHeartbeatLocationAgeThreshold' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getHeartbeatLocationAgeThreshold", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetHeartbeatLocationAgeThreshold (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result keyed to getHeartbeatLocationAgeThreshold.
                return _members.StaticMethods.InvokeInt64Method ("getHeartbeatLocationAgeThreshold.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getHeartbeatPassiveGpsEnabled' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getHeartbeatPassiveGpsEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetHeartbeatPassiveGpsEnabled (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getHeartbeatPassiveGpsEnabled.
                return _members.StaticMethods.InvokeBooleanMethod ("getHeartbeatPassiveGpsEnabled.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getHeartbeatSchedulerEnabled' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getHeartbeatSchedulerEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetHeartbeatSchedulerEnabled (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getHeartbeatSchedulerEnabled.
                return _members.StaticMethods.InvokeBooleanMethod ("getHeartbeatSchedulerEnabled.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getImsi' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getImsi", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetImsi (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result from getImsi, returned as a local reference.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getImsi.(Landroid/content/Context;)Ljava/lang/String;", __a);
                // Converts it to a C# string, or null when Java returns null.
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getLastRegistrationTimestamp' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getLastRegistrationTimestamp", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetLastRegistrationTimestamp (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. SetLastRegistrationTimestamp below writes through its own Java
                // method, with the Context first and the long second.
                return _members.StaticMethods.InvokeInt64Method ("getLastRegistrationTimestamp.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getLowRamDeviceThreshold' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getLowRamDeviceThreshold", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetLowRamDeviceThreshold (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. The LowRamDeviceThreshold field is a separate static member.
                return _members.StaticMethods.InvokeInt64Method ("getLowRamDeviceThreshold.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getMaxCellNeighbours' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getMaxCellNeighbours", "(Landroid/content/Context;)I", "")]
        public static unsafe int GetMaxCellNeighbours (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.StaticMethods.InvokeInt32Method ("getMaxCellNeighbours.(Landroid/content/Context;)I", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getMaxWifiHotspots' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getMaxWifiHotspots", "(Landroid/content/Context;)I", "")]
        public static unsafe int GetMaxWifiHotspots (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Int result, with the same pattern as GetMaxCellNeighbours.
                return _members.StaticMethods.InvokeInt32Method ("getMaxWifiHotspots.(Landroid/content/Context;)I", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getMsisdn' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getMsisdn", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetMsisdn (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result. SetMsisdn below writes a value through a separate Java method.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getMsisdn.(Landroid/content/Context;)Ljava/lang/String;", __a);
                // Converted to a C# string; a null from Java comes back as null.
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getOnDemandTestScript' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getOnDemandTestScript", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetOnDemandTestScript (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result from getOnDemandTestScript, converted to a string.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getOnDemandTestScript.(Landroid/content/Context;)Ljava/lang/String;", __a);
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getOperatorSupportsVolte' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getOperatorSupportsVolte", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetOperatorSupportsVolte (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getOperatorSupportsVolte.
                return _members.StaticMethods.InvokeBooleanMethod ("getOperatorSupportsVolte.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getPassiveGpsAccuracyThreshold' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getPassiveGpsAccuracyThreshold", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetPassiveGpsAccuracyThreshold (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. The HeartbeatPassiveGpsAccuracyThreshold field is a different
                // member.
                return _members.StaticMethods.InvokeInt64Method ("getPassiveGpsAccuracyThreshold.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getPassiveGpsInterval' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getPassiveGpsInterval", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetPassiveGpsInterval (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result keyed to getPassiveGpsInterval.
                return _members.StaticMethods.InvokeInt64Method ("getPassiveGpsInterval.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getPassiveGpsMinimumDistanceM' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getPassiveGpsMinimumDistanceM", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetPassiveGpsMinimumDistanceM (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. As with the field of similar name, the M is part of the Java method
                // name.
                return _members.StaticMethods.InvokeInt64Method ("getPassiveGpsMinimumDistanceM.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getPerformTestOnStart' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getPerformTestOnStart", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetPerformTestOnStart (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getPerformTestOnStart.
                return _members.StaticMethods.InvokeBooleanMethod ("getPerformTestOnStart.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getProfileId' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getProfileId", "(Landroid/content/Context;)Ljava/lang/Integer;", "")]
        public static unsafe global::Java.Lang.Integer GetProfileId (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The return type is the boxed java.lang.Integer, not the primitive I, so the
                // result is an object reference.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getProfileId.(Landroid/content/Context;)Ljava/lang/Integer;", __a);
                // GetObject wraps the reference as a Java.Lang.Integer peer and takes over the
                // local reference. A null from Java returns null, so check for null before calling
                // IntValue().
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getRequestCellInfoBlocklistModels' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getRequestCellInfoBlocklistModels", "(Landroid/content/Context;)Ljava/util/ArrayList;", "")]
        public static unsafe global::System.Collections.Generic.IList<string> GetRequestCellInfoBlocklistModels (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The signature returns java.util.ArrayList, which comes back as a local
                // reference.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRequestCellInfoBlocklistModels.(Landroid/content/Context;)Ljava/util/ArrayList;", __a);
                // Wrapped as IList<string>. Each call makes a new wrapper around whatever list
                // Java returned.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getScheduledTestScript' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getScheduledTestScript", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetScheduledTestScript (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result from getScheduledTestScript, converted like GetOnDemandTestScript.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getScheduledTestScript.(Landroid/content/Context;)Ljava/lang/String;", __a);
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getSendDataOnWifiOnly' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getSendDataOnWifiOnly", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool GetSendDataOnWifiOnly (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to getSendDataOnWifiOnly.
                return _members.StaticMethods.InvokeBooleanMethod ("getSendDataOnWifiOnly.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getSettingsCheckDefault' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getSettingsCheckDefault", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetSettingsCheckDefault (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result keyed to getSettingsCheckDefault.
                return _members.StaticMethods.InvokeInt64Method ("getSettingsCheckDefault.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getSnrConfig' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getSnrConfig", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetSnrConfig (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result from getSnrConfig, converted to a C# string or null.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getSnrConfig.(Landroid/content/Context;)Ljava/lang/String;", __a);
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getUniqueInstallationId' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getUniqueInstallationId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetUniqueInstallationId (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Object result from getUniqueInstallationId, converted to a C# string or null.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getUniqueInstallationId.(Landroid/content/Context;)Ljava/lang/String;", __a);
                return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getUploadMinimumSampleDuration' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getUploadMinimumSampleDuration", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetUploadMinimumSampleDuration (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result, with the same shape as GetDownloadMinimumSampleDuration.
                return _members.StaticMethods.InvokeInt64Method ("getUploadMinimumSampleDuration.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='getVideoStreamSessionSequenceDuration' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("getVideoStreamSessionSequenceDuration", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetVideoStreamSessionSequenceDuration (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Long result. The key uses the full Java name
                // getVideoStreamSessionSequenceDuration.
                return _members.StaticMethods.InvokeInt64Method ("getVideoStreamSessionSequenceDuration.(Landroid/content/Context;)J", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='headerEnrichmentCheckUrl' and count(parameter)=0]"
        [Register ("headerEnrichmentCheckUrl", "()Ljava/lang/String;", "")]
        public static unsafe string HeaderEnrichmentCheckUrl ()
        {
            // Declared as a method rather than a property, although it takes no arguments. It
            // converts the returned string and releases its reference in a single expression.
            return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("headerEnrichmentCheckUrl.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isOperatorSim' and count(parameter)=2 and parameter[1]/@type='int' and parameter[2]/@type='int']"
        [Register ("isOperatorSim", "(II)Z", "")]
        public static unsafe bool IsOperatorSim (int p0, int p1)
        {
            // Both arguments are primitive ints, so no references are created and no try/finally
            // is needed. The buffer has two slots, matching (II).
            global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
            __a [0] = new global::Java.Interop.JniArgumentValue (p0);
            __a [1] = new global::Java.Interop.JniArgumentValue (p1);
            // The key's signature "(II)Z" tells this overload apart from the string one below,
            // which shares its name.
            return _members.StaticMethods.InvokeBooleanMethod ("isOperatorSim.(II)Z", __a);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isOperatorSim' and count(parameter)=1 and parameter[1]/@type='java.lang.String']"
        [Register ("isOperatorSim", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsOperatorSim (string p0)
        {
            // Creates a Java string for p0 before the try block. A null p0 passes a zero handle,
            // which Java sees as null.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // Uses the "(Ljava/lang/String;)Z" overload of isOperatorSim.
                return _members.StaticMethods.InvokeBooleanMethod ("isOperatorSim.(Ljava/lang/String;)Z", __a);
            } finally {
                // Deletes the local string reference after the call, even if the call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isUserRoaming' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("isUserRoaming", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsUserRoaming (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to isUserRoaming.
                return _members.StaticMethods.InvokeBooleanMethod ("isUserRoaming.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isUsingCompetitorSim' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("isUsingCompetitorSim", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsUsingCompetitorSim (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // One-argument overload. The two-argument overload below adds a boolean and has
                // its own signature.
                return _members.StaticMethods.InvokeBooleanMethod ("isUsingCompetitorSim.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isUsingCompetitorSim' and count(parameter)=2 and parameter[1]/@type='android.content.Context' and parameter[2]/@type='boolean']"
        [Register ("isUsingCompetitorSim", "(Landroid/content/Context;Z)Z", "")]
        public static unsafe bool IsUsingCompetitorSim (global::Android.Content.Context p0, bool p1)
        {
            try {
                 // Two slots, matching the Context and boolean parameters of
                 // "(Landroid/content/Context;Z)Z".
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The C# bool is stored as a JNI jboolean in slot 1.
                __a [1] = new global::Java.Interop.JniArgumentValue (p1);
                return _members.StaticMethods.InvokeBooleanMethod ("isUsingCompetitorSim.(Landroid/content/Context;Z)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='isUsingOperatorSim' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("isUsingOperatorSim", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsUsingOperatorSim (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Boolean result keyed to isUsingOperatorSim.
                return _members.StaticMethods.InvokeBooleanMethod ("isUsingOperatorSim.(Landroid/content/Context;)Z", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='jsonDataCollectionUrl' and count(parameter)=0]"
        [Register ("jsonDataCollectionUrl", "()Ljava/lang/String;", "")]
        public static unsafe string JsonDataCollectionUrl ()
        {
            // Same shape as HeaderEnrichmentCheckUrl: no arguments and a string result.
            return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("jsonDataCollectionUrl.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='logRequest' and count(parameter)=5 and parameter[1]/@type='android.content.Context' and parameter[2]/@type='java.lang.String' and parameter[3]/@type='java.lang.String' and parameter[4]/@type='java.lang.String' and parameter[5]/@type='java.lang.String']"
        [Register ("logRequest", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void LogRequest (global::Android.Content.Context p0, string p1, string p2, string p3, string p4)
        {
            // All four strings are turned into Java local references before the try block, and a
            // null string becomes a zero handle.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
            IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
            IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
            try {
                 // Five slots, in the order of the Java parameters: the Context, then the four
                 // strings.
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [5];
                // The Context goes in slot 0 as a raw handle; the four string handles follow in
                // slots 1 to 4.
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __a [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                __a [2] = new global::Java.Interop.JniArgumentValue (native_p2);
                __a [3] = new global::Java.Interop.JniArgumentValue (native_p3);
                __a [4] = new global::Java.Interop.JniArgumentValue (native_p4);
                // Void call, so there is no result to convert.
                _members.StaticMethods.InvokeVoidMethod ("logRequest.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __a);
            } finally {
                // The finally block deletes each string reference and then keeps the Context
                // alive, so nothing is held after the method returns.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
                // KeepAlive comes last in the finally block, after the string deletions.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='registrationUrl' and count(parameter)=0]"
        [Register ("registrationUrl", "()Ljava/lang/String;", "")]
        public static unsafe string RegistrationUrl ()
        {
            return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("registrationUrl.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='setIncognitoMode' and count(parameter)=2 and parameter[1]/@type='android.content.Context' and parameter[2]/@type='boolean']"
        [Register ("setIncognitoMode", "(Landroid/content/Context;Z)V", "")]
        public static unsafe void SetIncognitoMode (global::Android.Content.Context p0, bool p1)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The bool is passed by value in slot 1 next to the Context handle.
                __a [1] = new global::Java.Interop.JniArgumentValue (p1);
                // Void call with no result. A later read of IncognitoModeEnabled goes through a
                // different Java getter, which takes no Context.
                _members.StaticMethods.InvokeVoidMethod ("setIncognitoMode.(Landroid/content/Context;Z)V", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='setLastRegistrationTimestamp' and count(parameter)=2 and parameter[1]/@type='android.content.Context' and parameter[2]/@type='long']"
        [Register ("setLastRegistrationTimestamp", "(Landroid/content/Context;J)V", "")]
        public static unsafe void SetLastRegistrationTimestamp (global::Android.Content.Context p0, long p1)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The long p1 fills slot 1 and is passed with no unit conversion.
                __a [1] = new global::Java.Interop.JniArgumentValue (p1);
                // Writes through setLastRegistrationTimestamp. GetLastRegistrationTimestamp above
                // reads through its own Java method.
                _members.StaticMethods.InvokeVoidMethod ("setLastRegistrationTimestamp.(Landroid/content/Context;J)V", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='setMsisdn' and count(parameter)=2 and parameter[1]/@type='android.content.Context' and parameter[2]/@type='java.lang.String']"
        [Register ("setMsisdn", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void SetMsisdn (global::Android.Content.Context p0, string p1)
        {
            // Creates the Java string before the try block, so the finally block can delete it
            // along with keeping p0 alive.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __a [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                // Void call with the Context and the string handle, in that order.
                _members.StaticMethods.InvokeVoidMethod ("setMsisdn.(Landroid/content/Context;Ljava/lang/String;)V", __a);
            } finally {
                // Deletes the string reference first, then keeps the Context alive until the
                // method ends.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='setPerformSilentRegistration' and count(parameter)=2 and parameter[1]/@type='android.content.Context' and parameter[2]/@type='boolean']"
        [Register ("setPerformSilentRegistration", "(Landroid/content/Context;Z)V", "")]
        public static unsafe void SetPerformSilentRegistration (global::Android.Content.Context p0, bool p1)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The boolean goes in slot 1; slot 0 holds the Context handle.
                __a [1] = new global::Java.Interop.JniArgumentValue (p1);
                // Void call. The PerformSilentRegistration property reads back through a different
                // Java getter.
                _members.StaticMethods.InvokeVoidMethod ("setPerformSilentRegistration.(Landroid/content/Context;Z)V", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='setSilentRegistrationRequiresMsisdn' and count(parameter)=2 and parameter[1]/@type='android.content.Context' and parameter[2]/@type='boolean']"
        [Register ("setSilentRegistrationRequiresMsisdn", "(Landroid/content/Context;Z)V", "")]
        public static unsafe void SetSilentRegistrationRequiresMsisdn (global::Android.Content.Context p0, bool p1)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Same two-argument shape as SetPerformSilentRegistration.
                __a [1] = new global::Java.Interop.JniArgumentValue (p1);
                // Void call. SilentRegistrationRequiresMsisdn reads back through a separate Java
                // getter that takes no Context.
                _members.StaticMethods.InvokeVoidMethod ("setSilentRegistrationRequiresMsisdn.(Landroid/content/Context;Z)V", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelvaria.mcc.api']/class[@name='MccServiceSettings']/method[@name='updateSettings' and count(parameter)=1 and parameter[1]/@type='android.content.Context']"
        [Register ("updateSettings", "(Landroid/content/Context;)V", "")]
        public static unsafe void UpdateSettings (global::Android.Content.Context p0)
        {
            try {
                 global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
                __a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Void call with the Context as its only argument. The wrapper returns once the
                // Java method returns, and any Java exception reaches the caller after the finally
                // block has run.
                _members.StaticMethods.InvokeVoidMethod ("updateSettings.(Landroid/content/Context;)V", __a);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
