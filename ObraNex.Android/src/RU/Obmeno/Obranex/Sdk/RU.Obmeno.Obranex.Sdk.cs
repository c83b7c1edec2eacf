/*
 * Exposes a JVM class and its nested classes and enums to managed code by forwarding every member
 * through JNI, with no logic of its own on the managed side. Each managed type keeps one static
 * JniPeerMembers bound to its JNI class name, and every member looks up a Java method or field by
 * a "name.signature" string and calls it non-virtually. Constructors first ask Java to create the
 * object, then adopt the returned local reference with SetHandle before finishing construction.
 * String arguments become JNI local references that finally blocks delete, and object arguments
 * pass their Handle while GC.KeepAlive keeps their wrappers alive until the call returns. Methods
 * taking an IContinuation follow the Kotlin suspend-function shape and hand back a raw Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obmeno.Obranex.Sdk {
	/// <summary>
	/// Binds this managed type to the existing JVM class with this binary name; DoNotGenerateAcw
	/// stops the build from emitting a Java callable wrapper, because the Java class already exists
	/// and is only referenced from here.
	/// </summary>
	[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/PredatorGateway", DoNotGenerateAcw=true)]
	public sealed class PredatorGateway : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the bound Java class; the new modifier hides the base
		/// Java.Lang.Object member so code in this type gets its own class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from the peer type that _members resolved from the JNI class
				// name, so it is the same class reference that every member lookup below uses.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debuggers and IntelliSense because it is runtime plumbing that callers never
		/// need to touch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static _members makes the base Object code resolve methods and
			// fields against this class's descriptors instead of those of java.lang.Object.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
		/// these member descriptors belong to, so it can compare them with an instance's actual
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads the same class handle as class_ref; both properties must agree, since both
			// come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(PredatorGateway) passed into _members, so it always
			// names this binding type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime calls it to wrap a Java object that already exists,
		/// for example when GetObject meets a PredatorGateway reference; transfer says whether the
		/// wrapper takes over, copies or leaves the passed reference.
		/// </summary>
		internal PredatorGateway (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One descriptor set per type, created once on type initialization; every __id string in
		/// this class is looked up through it, so a typo in a name or signature fails only when
		/// that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ru/obmeno/obranex/sdk/PredatorGateway", typeof (PredatorGateway));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/constructor[@name='PredatorGateway' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='ru.obmeno.obranex.sdk.network.NetworkConfig'] and parameter[3][@type='ru.obmeno.obranex.sdk.transfer.DataTransferConfig']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lru/obmeno/obranex/sdk/network/NetworkConfig;Lru/obmeno/obranex/sdk/transfer/DataTransferConfig;)V", "")]
		public unsafe PredatorGateway (global::Android.Content.Context? context, global::RU.Obmeno.Obranex.Sdk.Network.NetworkConfig? networkConfig, global::RU.Obmeno.Obranex.Sdk.Transfer.DataTransferConfig? transferConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and this managed peer
			// is being attached to it; creating a second Java object at that point would bind the
			// wrapper to the wrong instance, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots on the stack, in the exact order of the JNI signature: Context, then
				// NetworkConfig, then DataTransferConfig; reordering these without changing the
				// signature would pass objects of the wrong class to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is sent as IntPtr.Zero, which Java sees as null; non-null values
				// are cast to Java.Lang.Object only to read their JNI Handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((networkConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkConfig).Handle);
				__args [2] = new JniArgumentValue ((transferConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transferConfig).Handle);
				// StartCreateInstance creates the Java object for this runtime type using the
				// given constructor signature and returns a local reference to it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lru/obmeno/obranex/sdk/network/NetworkConfig;Lru/obmeno/obranex/sdk/transfer/DataTransferConfig;)V", this.GetType (), __args);
				// The wrapper must own a handle before FinishCreateInstance runs, because that
				// step receives this and acts on its Handle; TransferLocalRef lets the wrapper
				// replace the local reference with its own and release the original.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature string and the same argument
				// array as StartCreateInstance; the two strings must stay identical.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lru/obmeno/obranex/sdk/network/NetworkConfig;Lru/obmeno/obranex/sdk/transfer/DataTransferConfig;)V", this, __args);
			} finally {
				// The JNI arguments hold raw handles only, so without KeepAlive the wrappers could
				// be collected and their handles released while Java is still reading them; the
				// finally block covers the throwing path as well.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (networkConfig);
				global::System.GC.KeepAlive (transferConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='getIsReadyToScan' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe bool IsReadyToScan {
			// The getter is bound to the Java method getIsReadyToScan with JNI signature ()Z: no
			// parameters, boolean result.
			[Register ("getIsReadyToScan", "()Z", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; _members
				// uses this as the lookup key for the method ID.
				const string __id = "getIsReadyToScan.()Z";

				// A non-virtual call always runs this class's Java implementation; null is passed
				// for the argument array because the method takes no parameters.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='GetUserAgreementURL' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe string UserAgreementURL {
			// Bound to a Java method whose name starts with a capital letter, so the property name
			// and the Java name differ only by the Get prefix.
			[Register ("GetUserAgreementURL", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetUserAgreementURL.()Ljava/lang/String;";

				// The call returns a local reference to a java.lang.String, or IntPtr.Zero when
				// Java returns null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java characters into a new .NET string and, with
				// TransferLocalRef, deletes the local reference; the null-forgiving operator only
				// silences the compiler, so a null from Java still reaches the caller as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='AcceptUserAgreement' and count(parameter)=0]"
		[Register ("AcceptUserAgreement", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe void AcceptUserAgreement ()
		{
			// Void call with no arguments; any Java exception it raises is rethrown on the managed
			// side instead of being lost.
			const string __id = "AcceptUserAgreement.()V";

			// Runs only for its effect on the Java object; nothing is returned or cached here, so
			// state lives entirely on the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='CheckPermission' and count(parameter)=0]"
		[Register ("CheckPermission", "()Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe bool CheckPermission ()
		{
			// JNI signature ()Z: no arguments, boolean result, returned directly without any
			// conversion or reference to free.
			const string __id = "CheckPermission.()Z";

			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='GetCode' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super kotlin.Unit&gt;']]"
		[Register ("GetCode", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? GetCode (global::Kotlin.Coroutines.IContinuation p0)
		{
			// Kotlin suspend shape: the JVM method takes the continuation as its last parameter
			// and returns Object, which is either the finished result or a marker meaning the
			// result will arrive later through the continuation.
			const string __id = "GetCode.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is not declared nullable, but a null still goes across as a Java null; the
				// Kotlin side would then have no continuation to resume.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result comes back as a local reference to an arbitrary Java object, since
				// the JVM return type is Object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps the reference as a plain Java.Lang.Object, reusing an existing
				// managed peer when one is registered; the caller must test and convert it,
				// because it may be the suspension marker rather than a value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive only guarantees the continuation wrapper survives until this call
				// returns; keeping it alive until Java later resumes it depends on whatever else
				// references it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='GetOffices' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.util.List&lt;? extends ru.obmeno.obranex.sdk.PredatorGateway.PredatorGatewayOffice&gt;&gt;']]"
		[Register ("GetOffices", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? GetOffices (global::Kotlin.Coroutines.IContinuation p0)
		{
			// Same suspend shape as GetCode; when the call completes without suspending, the
			// returned object is the list of office objects rather than a typed collection.
			const string __id = "GetOffices.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The continuation is the only argument, so a single stack slot is enough.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// No conversion to a managed list happens here; the caller receives the Java
				// object and has to unwrap it into PredatorGatewayOffice items itself.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='GetOnBoardingSlideURL' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetOnBoardingSlideURL", "(I)Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe string GetOnBoardingSlideURL (int n)
		{
			// JNI signature (I)Ljava/lang/String;: one int argument, string result.
			const string __id = "GetOnBoardingSlideURL.(I)Ljava/lang/String;";

			// An int is passed by value, so there is no local reference to release and no
			// try/finally is needed, unlike the string-taking methods.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// n goes to Java unchanged; for example GetOnBoardingSlideURL(0) sends 0, and any
			// range check happens only on the Java side, where a thrown exception surfaces here as
			// a managed exception.
			__args [0] = new JniArgumentValue (n);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The returned Java string is copied and its local reference freed; a null from Java
			// becomes a null .NET string despite the non-nullable return type.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='IsEnabled' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation&lt;? super java.lang.Boolean&gt;']]"
		[Register ("IsEnabled", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? IsEnabled (global::Kotlin.Coroutines.IContinuation p0)
		{
			// Suspend shape whose continuation expects a Boolean; if the call finishes at once,
			// the returned object is a boxed java.lang.Boolean rather than a C# bool.
			const string __id = "IsEnabled.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The boxed result, or the suspension marker, is returned as an untyped Java
				// object for the caller to inspect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='IsEnabledForUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super java.lang.Boolean&gt;']]"
		[Register ("IsEnabledForUser", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? IsEnabledForUser (string accessToken, global::Kotlin.Coroutines.IContinuation p1)
		{
			// Two-argument suspend shape: the access token first, the continuation second,
			// matching the order in the JNI signature.
			const string __id = "IsEnabledForUser.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			// The token is turned into a JNI local reference before the try block, so if this
			// conversion throws there is nothing yet to delete; a null token becomes IntPtr.Zero.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The first slot carries the string reference created above, not the managed
				// string itself.
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The result is either a boxed Boolean or the suspension marker, returned untyped
				// like the other suspend methods.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally frees it even when Java throws; local
				// references are a limited per-frame resource, so repeated calls from one native
				// frame would otherwise accumulate them.
				JNIEnv.DeleteLocalRef (native_accessToken);
				// Only the continuation needs KeepAlive; the token's lifetime is already managed
				// by the explicit DeleteLocalRef above.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='Login' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.coroutines.Continuation&lt;? super ru.obmeno.obranex.sdk.PredatorGateway.PredatorGatewayResponse&gt;']]"
		[Register ("Login", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? Login (string accessToken, global::Kotlin.Coroutines.IContinuation p1)
		{
			// Same two-argument suspend shape as IsEnabledForUser; when not suspended, the
			// returned object is a PredatorGatewayResponse that the caller must cast.
			const string __id = "Login.(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			// The token is converted before the try block for the same reason as in
			// IsEnabledForUser: a failure here leaves nothing to clean up.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Not converted to PredatorGatewayResponse here, because the JVM return type is
				// Object and the value may be the suspension marker.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The token's local reference is released on both the normal and the throwing
				// path.
				JNIEnv.DeleteLocalRef (native_accessToken);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='PassOnBoarding' and count(parameter)=0]"
		[Register ("PassOnBoarding", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe void PassOnBoarding ()
		{
			// JNI signature ()V: no arguments and no result, so only Java-side state can change.
			const string __id = "PassOnBoarding.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='StartScan' and count(parameter)=0]"
		[Register ("StartScan", "()Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse StartScan ()
		{
			// Unlike Login, this is a plain synchronous call whose JVM return type is the response
			// class itself, so the result can be wrapped with its exact type.
			const string __id = "StartScan.()Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse;";

			// No arguments, so null is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject returns the registered managed peer for this Java object if one exists, or
			// builds one through the internal activation constructor; a null from Java passes
			// through as null despite the operator.
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway']/method[@name='StopScan' and count(parameter)=0]"
		[Register ("StopScan", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
		public unsafe void StopScan ()
		{
			// Void call with no arguments; it returns nothing, so callers learn of failure only
			// through a rethrown Java exception.
			const string __id = "StopScan.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$OnboardingOutOfRange']"
		[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/PredatorGateway$OnboardingOutOfRange", DoNotGenerateAcw=true)]
		public sealed class OnboardingOutOfRange : global::Java.Lang.Exception {

	/// <summary>
	/// Each nested binding type has its own _members and therefore its own class handle, distinct
	/// from the outer PredatorGateway class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives the base Java.Lang.Exception code this exception's descriptors instead of those of
		// java.lang.Exception.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Points the base runtime at the nested Java exception class rather than at Throwable.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the Java exception crosses into managed code and the runtime needs a wrapper for
	/// the thrown object.
	/// </summary>
	internal OnboardingOutOfRange (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// JNI binary names mark nested classes with $, so this name must keep the $ to find
			/// the class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ru/obmeno/obranex/sdk/PredatorGateway$OnboardingOutOfRange", typeof (OnboardingOutOfRange));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$OnboardingOutOfRange']/constructor[@name='PredatorGateway.OnboardingOutOfRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe OnboardingOutOfRange (string? message) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a new Java exception when this managed object is already attached
				// to an existing Java instance.
				if (Handle != IntPtr.Zero)
					return;

				// A null message becomes IntPtr.Zero and reaches Java as a null string; the
				// conversion happens before the try block, so a failure here leaves no reference
				// behind.
				global::System.IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					// Constructor signature (Ljava/lang/String;)V: one string parameter, matching
					// the single argument slot.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					// The handle is adopted before FinishCreateInstance, which needs this to
					// already refer to the Java object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Only the message reference is released; the new exception object is now
					// owned through SetHandle.
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayOffice']"
		[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayOffice", DoNotGenerateAcw=true)]
		public sealed class PredatorGatewayOffice : global::Java.Lang.Object {

	/// <summary>
	/// Class handle for the nested office class, resolved through its own _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Ties the base Object lookups to the office class descriptors.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is typeof(PredatorGatewayOffice), as passed to _members below.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this to wrap office objects returned from Java, such as those produced by
	/// Copy.
	/// </summary>
	internal PredatorGatewayOffice (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Descriptors for the nested office class; every id inside this class is resolved
			/// against it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayOffice", typeof (PredatorGatewayOffice));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayOffice']/constructor[@name='PredatorGateway.PredatorGatewayOffice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe PredatorGatewayOffice (string? Name, string? Address) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the managed object is being attached to a Java object that
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Name and Address are each turned into a local reference before the try block;
				// either may be null, which Java receives as a null string.
				global::System.IntPtr native_name = JNIEnv.NewString (Name);
				global::System.IntPtr native_address = JNIEnv.NewString (Address);
				try {
					// Two slots, in signature order: Name first, then Address; swapping them would
					// silently swap the values on the Java side.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_address);
					// Constructor signature (Ljava/lang/String;Ljava/lang/String;)V, repeated
					// verbatim in FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Both string references are freed after construction; the Java object keeps
					// its own references to the strings it stores.
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_address);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayOffice']/method[@name='getAddress' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe string Address {
				// Bound to the Java getter getAddress; each read is a fresh JNI call, with nothing
				// cached on the managed side.
				[Register ("getAddress", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getAddress.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Java string is copied and its local reference deleted; a null address
					// from Java comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayOffice']/method[@name='getName' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe string Name {
				// Bound to getName; like Address, it copies a fresh string from Java on every
				// read.
				[Register ("getName", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getName.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayOffice']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Ljava/lang/String;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe string Component1 ()
			{
				// Bound to component1, the JVM method used for destructuring, which is distinct
				// from the getName and getAddress getters above.
				const string __id = "component1.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is copied into a new .NET string and the local reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayOffice']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Ljava/lang/String;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe string Component2 ()
			{
				// Bound to component2, the second destructuring method; it returns a string just
				// like component1.
				const string __id = "component2.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayOffice']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayOffice;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayOffice Copy (string? Name, string? Address)
			{
				// copy takes both values explicitly and returns a new office object; the receiver
				// is not changed.
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayOffice;";
				// Both strings are converted before the try block; nulls are passed through as
				// Java nulls rather than being replaced by the receiver's current values.
				IntPtr native_name = JNIEnv.NewString (Name);
				IntPtr native_address = JNIEnv.NewString (Address);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_address);
					// Non-virtual call on this instance, with the two new values as arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned reference is wrapped as a PredatorGatewayOffice, through the
					// internal activation constructor when no peer exists yet.
					return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayOffice> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Both argument references are released whether copy succeeds or throws.
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_address);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse']"
		[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse", DoNotGenerateAcw=true)]
		public sealed class PredatorGatewayResponse : global::Java.Lang.Object {

	/// <summary>
	/// Class handle for the nested response class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Makes the base Object lookups use the response class descriptors.
		get { return _members; }
	}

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
	/// Lets GetObject wrap response objects coming back from StartScan, Copy or a completed Login.
	/// </summary>
	internal PredatorGatewayResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Descriptors for the nested response class; the ids below use its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse", typeof (PredatorGatewayResponse));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse']/constructor[@name='PredatorGateway.PredatorGatewayResponse' and count(parameter)=2 and parameter[1][@type='ru.obmeno.obranex.sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;I)V", "")]
			public unsafe PredatorGatewayResponse (global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode? responseCode, int accessCode) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this wrapper is being attached to an existing Java response.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The response code is an enum wrapper, so its Handle is passed; a null code
					// becomes a Java null.
					__args [0] = new JniArgumentValue ((responseCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseCode).Handle);
					// accessCode is a plain int and is passed by value, so it needs neither a
					// reference nor KeepAlive.
					__args [1] = new JniArgumentValue (accessCode);
					// Constructor signature: a response code object followed by an int, matching
					// the two slots above.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;I)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;I)V", this, __args);
				} finally {
					// Only responseCode holds a handle that the GC could release, so only it is
					// kept alive.
					global::System.GC.KeepAlive (responseCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse']/method[@name='getAccessCode' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe int AccessCode {
				// Bound to getAccessCode with signature ()I, returning the Java int directly.
				[Register ("getAccessCode", "()I", "")]
				get {
					const string __id = "getAccessCode.()I";

					// No arguments, so null is passed; the value is read from Java on every
					// access.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse']/method[@name='getResponseCode' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode ResponseCode {
				// Returns the enum wrapper for the Java field value rather than a C# enum, so
				// compare it with the static constants or read its Code.
				[Register ("getResponseCode", "()Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;", "")]
				get {
					const string __id = "getResponseCode.()Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The enum object is wrapped through GetObject, reusing an existing peer when
					// one is registered; a null from Java stays null.
					return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode Component1 ()
			{
				// Destructuring counterpart that returns the same kind of value as ResponseCode,
				// through the separate Java method component1.
				const string __id = "component1.()Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()I", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe int Component2 ()
			{
				// Second destructuring method; it returns an int, just like AccessCode.
				const string __id = "component2.()I";

				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='ru.obmeno.obranex.sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode'] and parameter[2][@type='int']]"
			[Register ("copy", "(Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;I)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse Copy (global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode? responseCode, int accessCode)
			{
				// copy builds a new response from the two values given and leaves this one
				// unchanged.
				const string __id = "copy.(Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;I)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The code argument may be null, which Java receives as null; the int follows
					// in the second slot.
					__args [0] = new JniArgumentValue ((responseCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseCode).Handle);
					__args [1] = new JniArgumentValue (accessCode);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The new Java response is wrapped with its exact type, since copy declares
					// the response class as its return type.
					return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the code wrapper alive until the call returns; the int needs no such
					// care.
					global::System.GC.KeepAlive (responseCode);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']"
			[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode", DoNotGenerateAcw=true)]
			public sealed class PredatorGatewayResponseCode : global::Java.Lang.Enum {


	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/field[@name='AccessDenied']"
	[Register ("AccessDenied")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode AccessDenied {
		// Reads the Java enum constant from its static field; each access is a JNI field read
		// followed by a peer lookup, so store the result when using it repeatedly.
		get {
			const string __id = "AccessDenied.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";
			// The id joins the field name and its JNI type descriptor; static fields need no
			// instance.
			var __z = _members.StaticFields.GetObjectValue (__id);
			// The field value arrives as a local reference, which GetObject adopts and wraps.
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/field[@name='BiometryError']"
	[Register ("BiometryError")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode BiometryError {
		get {
			// Same static-field pattern as AccessDenied; only the field name differs.
			const string __id = "BiometryError.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";
			var __z = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/field[@name='Ok']"
	[Register ("Ok")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode Ok {
		get {
			// Same static-field pattern; the constant is read from Java on every access, never
			// cached here.
			const string __id = "Ok.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";
			var __z = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/field[@name='OutOfOffice']"
	[Register ("OutOfOffice")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode OutOfOffice {
		get {
			// Same static-field pattern; the descriptor after the dot must name the enum class
			// itself.
			const string __id = "OutOfOffice.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";
			var __z = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/field[@name='Unspecified']"
	[Register ("Unspecified")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode Unspecified {
		get {
			// This constant is separate from the Unspecified constant of PredatorGetewayAuthType,
			// because each is read from its own class's static field.
			const string __id = "Unspecified.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";
			var __z = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Class handle for the nested enum, resolved through the enum's own _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Points the base Enum code at this enum's descriptors.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is typeof(PredatorGatewayResponseCode), as passed to _members below.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// No public constructor exists, so in this binding instances are obtained only from the static
	/// constants, ValueOf, Values or properties that return the code.
	/// </summary>
	internal PredatorGatewayResponseCode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The doubly nested class needs two $ separators in its JNI name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode", typeof (PredatorGatewayResponseCode));

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/method[@name='getCode' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe int Code {
				// Bound to getCode, an int attached to each constant on the Java side.
				[Register ("getCode", "()I", "")]
				get {
					const string __id = "getCode.()I";

					// Instance call on the constant's Java object; the value is read fresh on
					// every access.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/method[@name='getEntries' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
				// Static property: no Java instance is involved, so StaticMethods is used instead
				// of InstanceMethods.
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

					// null is passed as the argument array because getEntries takes no parameters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The Kotlin EnumEntries object is wrapped through its managed interface, not
					// copied into an array.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public static unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode ValueOf (string value)
			{
				// Static valueOf maps a constant name to the constant; the match is exact and
				// case-sensitive, so ValueOf("Ok") gives the same Java object as the Ok property.
				const string __id = "valueOf.(Ljava/lang/String;)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";
				// The name is converted to a local reference before the try block; an unknown name
				// makes Java throw, and that exception is rethrown here.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Static invocation with one string argument and no receiver.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the name's local reference on both the normal and the throwing path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public static unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode[] Values ()
			{
				// Static values returns a Java array holding every constant of the enum.
				const string __id = "values.()[Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGatewayResponse$PredatorGatewayResponseCode;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrappers and releases
				// the local reference, so changing the result does not affect Java.
				return (global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGatewayResponse.PredatorGatewayResponseCode));
			}
		}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']"
		[global::Android.Runtime.Register ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType", DoNotGenerateAcw=true)]
		public sealed class PredatorGetewayAuthType : global::Java.Lang.Enum {


	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']/field[@name='Biometry']"
	[Register ("Biometry")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType Biometry {
		// Same static-field read as the response-code constants, but against this enum's own
		// class.
		get {
			const string __id = "Biometry.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType;";
			// Reads the static field through this enum's _members, not through the response-code
			// enum's.
			var __z = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']/field[@name='Password']"
	[Register ("Password")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType Password {
		get {
			// Each access makes a fresh JNI field read and peer lookup.
			const string __id = "Password.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType;";
			var __z = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']/field[@name='Unspecified']"
	[Register ("Unspecified")]
	public static global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType Unspecified {
		get {
			// Field descriptor for this enum; it is unrelated to the response code's Unspecified
			// field.
			const string __id = "Unspecified.Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType;";
			var __z = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType> (__z.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Class handle for this nested enum, resolved through its own descriptors.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Makes base Enum lookups use this enum's descriptors.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is typeof(PredatorGetewayAuthType).
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Without a public constructor, instances come only from the static constants, ValueOf and
	/// Values.
	/// </summary>
	internal PredatorGetewayAuthType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI name keeps the type's spelling exactly; it must match the Java class name or
			/// every member lookup fails.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType", typeof (PredatorGetewayAuthType));

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']/method[@name='getCode' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public unsafe int Code {
				// Bound to getCode, the int carried by each constant on the Java side.
				[Register ("getCode", "()I", "")]
				get {
					const string __id = "getCode.()I";

					// Instance call; the value is read from Java on every access.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']/method[@name='getEntries' and count(parameter)=0]"
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
				// Static call with no instance, returning the Kotlin entries collection for this
				// enum.
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wrapped through IEnumEntries rather than copied into an array.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public static unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType ValueOf (string value)
			{
				// Exact, case-sensitive name lookup; for example ValueOf("Password") gives the
				// same Java object as the Password property.
				const string __id = "valueOf.(Ljava/lang/String;)Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType;";
				// A name that matches no constant makes Java throw, and that exception is rethrown
				// in managed code after the finally block runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases the name's local reference whatever the outcome.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obmeno.obranex.sdk']/class[@name='PredatorGateway$PredatorGetewayAuthType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType;", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ126:ApiDoc", Justification = "Generated code.")]
			public static unsafe global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType[] Values ()
			{
				// Static values call returning every constant of this enum as a Java array.
				const string __id = "values.()[Lru/obmeno/obranex/sdk/PredatorGateway$PredatorGetewayAuthType;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a fresh managed array of wrappers, so each call
				// allocates a new array.
				return (global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::RU.Obmeno.Obranex.Sdk.PredatorGateway.PredatorGetewayAuthType));
			}
		}

	}
}
