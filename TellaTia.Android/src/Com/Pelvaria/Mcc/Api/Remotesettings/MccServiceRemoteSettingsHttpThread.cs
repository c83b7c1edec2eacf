/*
 * Lets managed code reach a Java thread class and its nested Companion object through JNI: it can
 * construct the thread, reset a stored sending timestamp and run a settings check. Each call
 * copies its arguments into a stack-allocated JniArgumentValue array in the order the JNI
 * signature gives. It then invokes the Java member, looked up by its "name.signature" key, through
 * the class's shared JniPeerMembers cache. The managed arguments are kept alive until the call
 * returns. Companion exposes a running flag, a PublishSubject of results, and instance forms of
 * the check and reset calls.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ReactiveX.Subjects;

namespace Com.Pelvaria.Mcc.Api.Remotesettings;

[global::Android.Runtime.Register("com/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettingsHttpThread", DoNotGenerateAcw = true)]
public sealed class MccServiceRemoteSettingsHttpThread : global::Java.Lang.Thread
{

	/// <summary>
	/// Returns this class's member cache, so method lookups resolve against this Java class and not
	/// against the base Thread binding.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
	/// <summary>
	/// Raw JNI handle of the Java class; `new` hides the base class's own class_ref.
	/// </summary>
	internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding's Java class and managed type to the
	/// runtime's dispatch logic in the base types.
	/// </summary>
	protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Used when wrapping an existing Java reference; transfer decides whether this wrapper takes
	/// ownership of that reference.
	/// </summary>
	internal MccServiceRemoteSettingsHttpThread(nint javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Z)V", "")]
	public unsafe MccServiceRemoteSettingsHttpThread(global::Android.Content.Context? p0, bool p1)
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the base constructor attached an existing Java object, and
		// creating a second Java instance here would leave that one unused.
		if (Handle != IntPtr.Zero)
			return;

		try
		{
			// Two slots in signature order, Context then boolean; a null Context goes across as a
			// null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue(p1);
			// StartCreateInstance allocates the Java object. SetHandle with TransferLocalRef gives
			// this wrapper ownership of the returned local reference. FinishCreateInstance then
			// runs the Java constructor, so the wrapper is already bound when it executes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Z)V", this, __args);
		}
		finally
		{
			// Only p0's raw handle was passed, so KeepAlive stops p0 from being collected, and its
			// Java reference released, before the call has finished.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Static form: it goes through StaticMethods with no instance, keyed as name plus "." plus the
	/// signature "(Landroid/content/Context;)V", meaning one Context argument and a void return.
	/// </summary>
	[global::Android.Runtime.Register("resetLastSendingTimestamp", "(Landroid/content/Context;)V", "")]
	public static unsafe void ResetLastSendingTimestamp(global::Android.Content.Context? p0)
	{
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("resetLastSendingTimestamp.(Landroid/content/Context;)V", __args);
		}
		finally
		{
			global::System.GC.KeepAlive (p0);
		}
	}
	/// <summary>
	/// Built once per type; the class path must match the Register attribute above, or member
	/// lookups fail to find the Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettingsHttpThread", typeof (MccServiceRemoteSettingsHttpThread));
    

	/// <summary>
	/// Binding for the Java class's nested Companion object; it has its own member cache, separate
	/// from the outer class's.
	/// </summary>
	[global::Android.Runtime.Register("com/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettingsHttpThread$Companion", DoNotGenerateAcw = true)]
	public sealed class Companion : global::Java.Lang.Object
	{

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		internal Companion(nint javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p0)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the outer constructor: an already attached Java object is not
			// replaced.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// One slot for the marker argument; a null marker is passed as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Maps the Java isRunning and setRunning pair onto one property. Companion is sealed, so
		/// no managed override exists and both accessors call the Java methods non-virtually.
		/// </summary>
		public unsafe bool Running
		{
			[global::Android.Runtime.Register("isRunning", "()Z", "")]
			get {
				const string __id = "isRunning.()Z";
				// A null argument pointer, because "()Z" takes no parameters and returns a
				// boolean.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register("setRunning", "(Z)V", "")]
			set {
				const string __id = "setRunning.(Z)V";
				// One slot holding the new flag value, matching "(Z)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Each read fetches the subject from Java again and wraps the returned reference.
		/// </summary>
		public unsafe PublishSubject SettingResultObservable
		{
			[global::Android.Runtime.Register("getSettingResultObservable", "()Lio/reactivex/subjects/PublishSubject;", "")]
			get {
				const string __id = "getSettingResultObservable.()Lio/reactivex/subjects/PublishSubject;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns releasing it.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.Subjects.PublishSubject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Passes the Context and the boolean flag to the Java performSettingsCheck in signature
		/// order; the result of the check is not returned here.
		/// </summary>
		[global::Android.Runtime.Register("performSettingsCheck", "(Landroid/content/Context;Z)V", "")]
		public unsafe void PerformSettingsCheck(global::Android.Content.Context c, bool isScheduledSettingsCheck)
		{
			const string __id = "performSettingsCheck.(Landroid/content/Context;Z)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				__args [1] = new JniArgumentValue(isScheduledSettingsCheck);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive (c);
			}
		}

		/// <summary>
		/// Instance counterpart of the outer class's static ResetLastSendingTimestamp, invoked on
		/// this Companion object.
		/// </summary>
		[global::Android.Runtime.Register("resetLastSendingTimestamp", "(Landroid/content/Context;)V", "")]
		public unsafe void ResetLastSendingTimestamp(global::Android.Content.Context c)
		{
			const string __id = "resetLastSendingTimestamp.(Landroid/content/Context;)V";
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive (c);
			}
		}
		/// <summary>
		/// Separate cache keyed on the "$Companion" Java class name, so Companion lookups never hit
		/// the outer class's methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelvaria/mcc/api/remotesettings/MccServiceRemoteSettingsHttpThread$Companion", typeof (MccServiceRemoteSettingsHttpThread.Companion));
	}
}
