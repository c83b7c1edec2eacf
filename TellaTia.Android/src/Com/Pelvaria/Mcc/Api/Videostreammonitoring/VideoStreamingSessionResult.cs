/*
 * Exposes a Java video streaming session result object to C# as a managed peer: every property
 * reads or writes a value stored on the Java instance, not in any C# field. Each getter calls the
 * matching Java getter through JNI and wraps the returned local reference as a Java boxed Integer,
 * Short or Byte, or as a .NET string for SessionUid. Each setter packs one argument into a
 * stack-allocated JNI argument array and calls the matching Java setter. Every call goes through
 * the shared static _members table, which resolves the Java class and finds methods by name plus
 * JNI signature. Property access needs the Java handle set by one of the two constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelvaria.Mcc.Api.Videostreammonitoring {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelvaria.mcc.api.videostreammonitoring']/class[@name='VideoStreamingSessionResult']"
	[global::Android.Runtime.Register ("com/pelvaria/mcc/api/videostreammonitoring/VideoStreamingSessionResult", DoNotGenerateAcw=true)]
	public sealed class VideoStreamingSessionResult : global::Java.Lang.Object {
		/// <summary>
		/// Every instance of this class shares this one table. It binds the JNI class name to this
		/// managed type, and its InstanceMethods member performs the method lookups that all the
		/// getters and setters below rely on. The class path must match the Java class exactly,
		/// because the JNI lookup of the class uses this string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/videostreammonitoring/VideoStreamingSessionResult", typeof (VideoStreamingSessionResult));

		/// <summary>
		/// Gives the raw JNI class handle held by _members, for internal callers that need a class
		/// reference. The handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same shared table, so base-class JNI helpers resolve members
		/// against this Java class and not a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. The base Java.Lang.Object uses it to decide
		/// whether a call is made on this class's own implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type bound in _members. Together they
		/// let the base class tell whether an instance is exactly this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// value says whether this wrapper takes over the reference or only borrows it, and so
		/// whether it releases the reference later.
		/// </summary>
		internal VideoStreamingSessionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object by calling its no-argument constructor, whose JNI signature is
		/// "()V". The base call starts the peer with no handle so the steps below can attach one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VideoStreamingSessionResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side already attached an object while this peer
			// was being built. Creating a second Java instance would leave two objects for one
			// peer, so the constructor stops early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the "()V" constructor and returns a local reference.
			// The constructor body has not run yet, so the object must not be used until
			// FinishCreateInstance completes. The class is sealed, so GetType() is always this
			// class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this peer the owner of the local reference from
			// StartCreateInstance, so the caller does not delete it. The handle has to be set
			// before FinishCreateInstance, because that call invokes the constructor on this
			// peer's handle.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. Start,
			// SetHandle and Finish must happen in that order, or the constructor would run against
			// a zero handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// All the Integer, Short and Byte properties below follow this one pattern. Values arrive
		/// as Java boxed objects, not C# int, short or sbyte, so a field left unset on the Java
		/// side can come back as null.
		/// </summary>
		public unsafe global::Java.Lang.Integer AudioBitrate {
			[global::Android.Runtime.Register ("getAudioBitrate", "()Ljava/lang/Integer;", "")]
			get {
				// InvokeNonvirtualObjectMethod calls this class's own getAudioBitrate with no
				// virtual dispatch and returns a local reference. GetObject wraps it as a
				// Java.Lang.Integer and, under TransferLocalRef, takes over that reference. A null
				// Java result has a zero handle and yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAudioBitrate.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAudioBitrate", "(Ljava/lang/Integer;)V", "")]
			set {
				// The key joins the Java method name and its exact JNI signature with a dot. If
				// the signature does not match the Java declaration, for example int instead of
				// java.lang.Integer, the runtime lookup fails the first time the setter runs.
				const string __id = "setAudioBitrate.(Ljava/lang/Integer;)V";
				try {
					// Reserves stack space for the one argument the Java setter takes. The space
					// is freed when the setter returns, so no heap allocation is made per call.
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					// A null C# value becomes a zero handle, which Java receives as null and which
					// can clear the field. Any other value passes the handle of its Java Integer
					// object.
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Runs the Java setAudioBitrate on this instance, again without virtual
					// dispatch, and passes the single argument prepared above.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					// Keeps the managed wrapper of value alive until the JNI call has returned. If
					// the wrapper were collected during the call, the handle stored in the
					// argument array could be released while Java is still reading it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The value is carried as a Java Short, a signed 16-bit integer, so it can only hold
		/// numbers from -32768 to 32767. A larger number has to be narrowed before it is boxed.
		/// </summary>
		public unsafe global::Java.Lang.Short AudioNumOfChannels {
			[global::Android.Runtime.Register ("getAudioNumOfChannels", "()Ljava/lang/Short;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Short>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAudioNumOfChannels.()Ljava/lang/Short;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAudioNumOfChannels", "(Ljava/lang/Short;)V", "")]
			set {
				const string __id = "setAudioNumOfChannels.(Ljava/lang/Short;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The value is carried as a Java Integer, a signed 32-bit value. It can hold up to
		/// 2147483647, so a figure such as 44100 or 48000 fits without narrowing.
		/// </summary>
		public unsafe global::Java.Lang.Integer AudioSamplingRate {
			[global::Android.Runtime.Register ("getAudioSamplingRate", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAudioSamplingRate.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAudioSamplingRate", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setAudioSamplingRate.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses the same boxed-Integer round trip as AudioBitrate. Reading right after a write
		/// returns whatever the Java getter reports, which this class does not cache or check.
		/// </summary>
		public unsafe global::Java.Lang.Integer AverageBitrate {
			[global::Android.Runtime.Register ("getAverageBitrate", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAverageBitrate.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAverageBitrate", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setAverageBitrate.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Carried as a Java Integer. The meaning of each number is set by the Java side, because
		/// this wrapper passes the value through unchanged in both directions.
		/// </summary>
		public unsafe global::Java.Lang.Integer CloseReason {
			[global::Android.Runtime.Register ("getCloseReason", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCloseReason.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCloseReason", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setCloseReason.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Both this value and InitBufferTime are plain Java Integer round trips. Neither setter
		/// checks the value against the other property, so any consistency between them is left to
		/// the Java class or the caller.
		/// </summary>
		public unsafe global::Java.Lang.Integer InitBufferSize {
			[global::Android.Runtime.Register ("getInitBufferSize", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInitBufferSize.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInitBufferSize", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setInitBufferSize.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each read creates a new managed wrapper for the returned reference. Comparing two reads
		/// with == can therefore be false even when the values are equal, so compare with Equals or
		/// IntValue().
		/// </summary>
		public unsafe global::Java.Lang.Integer InitBufferTime {
			[global::Android.Runtime.Register ("getInitBufferTime", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInitBufferTime.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInitBufferTime", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setInitBufferTime.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The unit is defined by the Java class and is not converted here. The number is passed
		/// through as a 32-bit Java Integer.
		/// </summary>
		public unsafe global::Java.Lang.Integer MediaDuration {
			[global::Android.Runtime.Register ("getMediaDuration", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMediaDuration.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMediaDuration", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setMediaDuration.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Java bytes are signed, so a Java Byte holds only -128 to 127. A code above 127, such as
		/// 200, has to be stored as its signed form, -56, and read back the same way.
		/// </summary>
		public unsafe global::Java.Lang.Byte MediaStreamType {
			[global::Android.Runtime.Register ("getMediaStreamType", "()Ljava/lang/Byte;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMediaStreamType.()Ljava/lang/Byte;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMediaStreamType", "(Ljava/lang/Byte;)V", "")]
			set {
				const string __id = "setMediaStreamType.(Ljava/lang/Byte;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Carried as a signed Java Byte like MediaStreamType. The two properties call separate
		/// Java methods and are not linked in this class.
		/// </summary>
		public unsafe global::Java.Lang.Byte MediaType {
			[global::Android.Runtime.Register ("getMediaType", "()Ljava/lang/Byte;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMediaType.()Ljava/lang/Byte;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMediaType", "(Ljava/lang/Byte;)V", "")]
			set {
				const string __id = "setMediaType.(Ljava/lang/Byte;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Like the other counters, a zero count and an unset count differ here: zero comes back as
		/// a Java Integer holding 0, while an unset field can come back as null.
		/// </summary>
		public unsafe global::Java.Lang.Integer PauseCount {
			[global::Android.Runtime.Register ("getPauseCount", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPauseCount.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPauseCount", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setPauseCount.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Goes through the getPauseTime and setPauseTime pair with the boxed Integer signature, so
		/// the value is limited to the signed 32-bit range.
		/// </summary>
		public unsafe global::Java.Lang.Integer PauseTime {
			[global::Android.Runtime.Register ("getPauseTime", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPauseTime.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPauseTime", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setPauseTime.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This buffer count is a Java Short, while PlaybackBufferSize and PlaybackBufferTime are
		/// Integers. A count above 32767 cannot be stored without overflow.
		/// </summary>
		public unsafe global::Java.Lang.Short PlaybackBufferCount {
			[global::Android.Runtime.Register ("getPlaybackBufferCount", "()Ljava/lang/Short;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Short>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlaybackBufferCount.()Ljava/lang/Short;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlaybackBufferCount", "(Ljava/lang/Short;)V", "")]
			set {
				const string __id = "setPlaybackBufferCount.(Ljava/lang/Short;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses the getPlaybackBufferSize and setPlaybackBufferSize pair. The size is passed
		/// through as a Java Integer with no unit conversion.
		/// </summary>
		public unsafe global::Java.Lang.Integer PlaybackBufferSize {
			[global::Android.Runtime.Register ("getPlaybackBufferSize", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlaybackBufferSize.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlaybackBufferSize", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setPlaybackBufferSize.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Goes through the getPlaybackBufferTime and setPlaybackBufferTime pair. The signatures
		/// use java.lang.Integer, so null is a valid argument and a valid result.
		/// </summary>
		public unsafe global::Java.Lang.Integer PlaybackBufferTime {
			[global::Android.Runtime.Register ("getPlaybackBufferTime", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlaybackBufferTime.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlaybackBufferTime", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setPlaybackBufferTime.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the value on the Java instance on every access. Nothing is stored in
		/// C#, so two reads can differ if Java code changes the field between them.
		/// </summary>
		public unsafe global::Java.Lang.Integer PlaybackPosition {
			[global::Android.Runtime.Register ("getPlaybackPosition", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlaybackPosition.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlaybackPosition", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setPlaybackPosition.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Stored as a Java Short like PlaybackBufferCount, with the same -32768 to 32767 limit.
		/// SeekBufferSize and SeekBufferTime below are Integers.
		/// </summary>
		public unsafe global::Java.Lang.Short SeekBufferCount {
			[global::Android.Runtime.Register ("getSeekBufferCount", "()Ljava/lang/Short;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Short>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSeekBufferCount.()Ljava/lang/Short;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeekBufferCount", "(Ljava/lang/Short;)V", "")]
			set {
				const string __id = "setSeekBufferCount.(Ljava/lang/Short;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses the getSeekBufferSize and setSeekBufferSize pair, a 32-bit Java Integer round trip.
		/// </summary>
		public unsafe global::Java.Lang.Integer SeekBufferSize {
			[global::Android.Runtime.Register ("getSeekBufferSize", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSeekBufferSize.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeekBufferSize", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setSeekBufferSize.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses the getSeekBufferTime and setSeekBufferTime pair. Assigning null sends a zero
		/// handle, as in every boxed setter here.
		/// </summary>
		public unsafe global::Java.Lang.Integer SeekBufferTime {
			[global::Android.Runtime.Register ("getSeekBufferTime", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSeekBufferTime.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeekBufferTime", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setSeekBufferTime.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This counter is a Java Integer, unlike the Short-typed buffer counts. It can therefore
		/// go well past 32767.
		/// </summary>
		public unsafe global::Java.Lang.Integer SeekCount {
			[global::Android.Runtime.Register ("getSeekCount", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSeekCount.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSeekCount", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setSeekCount.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses the getSequenceDuration and setSequenceDuration pair. The unit is defined on the
		/// Java side and is not converted here.
		/// </summary>
		public unsafe global::Java.Lang.Integer SequenceDuration {
			[global::Android.Runtime.Register ("getSequenceDuration", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSequenceDuration.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSequenceDuration", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setSequenceDuration.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A Java Integer round trip whose JNI key is "setSequenceNumber.(Ljava/lang/Integer;)V"
		/// for writes and the matching get key for reads.
		/// </summary>
		public unsafe global::Java.Lang.Integer SequenceNumber {
			[global::Android.Runtime.Register ("getSequenceNumber", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSequenceNumber.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSequenceNumber", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setSequenceNumber.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Stored as a signed Java Byte, unlike SequenceNumber and SequenceDuration, so only -128
		/// to 127 fit.
		/// </summary>
		public unsafe global::Java.Lang.Byte SequencePosition {
			[global::Android.Runtime.Register ("getSequencePosition", "()Ljava/lang/Byte;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSequencePosition.()Ljava/lang/Byte;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSequencePosition", "(Ljava/lang/Byte;)V", "")]
			set {
				const string __id = "setSequencePosition.(Ljava/lang/Byte;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The only property that converts its value, mapping between a .NET string and a
		/// java.lang.String instead of handing over a Java wrapper object.
		/// </summary>
		public unsafe string SessionUid {
			[global::Android.Runtime.Register ("getSessionUid", "()Ljava/lang/String;", "")]
			get {
				// GetString copies the Java string's characters into a new .NET string. Under
				// TransferLocalRef it also releases the local reference that the getter returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSessionUid.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSessionUid", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a new Java string from the C# value and returns a local
				// reference. This setter owns that reference until the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setSessionUid.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					// The argument is the raw reference from NewString, not a managed wrapper.
					// That is why this setter needs no GC.KeepAlive.
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					// Releasing the local reference after the call keeps repeated assignments from
					// using up JNI local reference slots, and the finally block releases it even
					// when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the getVideoBitrate and setVideoBitrate pair. It is a separate Java field from
		/// AudioBitrate and AverageBitrate, and this class does not derive one from the others.
		/// </summary>
		public unsafe global::Java.Lang.Integer VideoBitrate {
			[global::Android.Runtime.Register ("getVideoBitrate", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVideoBitrate.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setVideoBitrate", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setVideoBitrate.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Stored as a Java Short, so a framerate up to 32767 fits. Fractional rates cannot be
		/// stored and must be rounded before boxing.
		/// </summary>
		public unsafe global::Java.Lang.Short VideoFramerate {
			[global::Android.Runtime.Register ("getVideoFramerate", "()Ljava/lang/Short;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Short>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVideoFramerate.()Ljava/lang/Short;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setVideoFramerate", "(Ljava/lang/Short;)V", "")]
			set {
				const string __id = "setVideoFramerate.(Ljava/lang/Short;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// VideoHeight and VideoWidth are independent Java Integer fields. Setting one does not
		/// touch the other, so an aspect ratio is only correct if the caller sets both.
		/// </summary>
		public unsafe global::Java.Lang.Integer VideoHeight {
			[global::Android.Runtime.Register ("getVideoHeight", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVideoHeight.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setVideoHeight", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setVideoHeight.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Java.Lang.Integer VideoWidth {
			[global::Android.Runtime.Register ("getVideoWidth", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVideoWidth.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setVideoWidth", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setVideoWidth.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __w);
				} finally {
					// Same reason as in every boxed setter: the Java Integer wrapper for the width
					// must outlive the JNI call that reads its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
