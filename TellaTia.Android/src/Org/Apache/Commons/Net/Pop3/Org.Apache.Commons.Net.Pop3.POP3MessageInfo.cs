/*
 * Wraps a Java message-info object whose three public Java fields, number, size and identifier,
 * are read and written directly through JNI field accessors. Every property access goes through
 * JNI, so the managed object caches nothing and always sees the Java object's current values.
 * Instances come from the POP3Client queries or from the three public constructors here. These
 * create the Java object with no arguments, with two ints, or with an int and a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Pop3 {
	/// <summary>
	/// The class is sealed, so no managed subclass can exist, and no member needs a callback from
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/net/pop3/POP3MessageInfo", DoNotGenerateAcw=true)]
	public sealed class POP3MessageInfo : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3MessageInfo']/field[@name='identifier']"
		[Register ("identifier")]
		public string? Identifier {
			// Each read fetches the field's current reference and copies it into a new managed
			// string, taking over the local reference; a null field reads as null.
			get {
				const string __id = "identifier.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing copies the value into a Java string local reference and stores it in the
			// field. The local reference is deleted in finally, and the field keeps its own
			// reference to the string. A null value stores null.
			set {
				const string __id = "identifier.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3MessageInfo']/field[@name='number']"
		[Register ("number")]
		public int Number {
			get {
				const string __id = "number.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// The value is written as-is, with no range check.
			set {
				const string __id = "number.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3MessageInfo']/field[@name='size']"
		[Register ("size")]
		public int Size {
			// Read as a 32-bit int straight from the Java field on every access.
			get {
				const string __id = "size.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Any int, including a negative one, is written to the Java field unchanged.
			set {
				const string __id = "size.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		/// <summary>
		/// Binding to the Java POP3MessageInfo class. It appears after the properties that use it,
		/// but static initialization completes before any of those members can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/pop3/POP3MessageInfo", typeof (POP3MessageInfo));

		/// <summary>
		/// Raw JNI class handle for POP3MessageInfo, hiding the member inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has a DynamicallyAccessedMembersAttribute.", Justification = "Type is preserved via JniTypeManager")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's binding so field and constructor lookups resolve
			// against the Java POP3MessageInfo class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle for this type, paired with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has a DynamicallyAccessedMembersAttribute.", Justification = "Type is preserved via JniTypeManager")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type bound to _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The GetObject calls in POP3Client use this when
		/// they wrap query results.
		/// </summary>
		internal POP3MessageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3MessageInfo']/constructor[@name='POP3MessageInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe POP3MessageInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binding the handle between the start and finish calls ties this wrapper to the
				// new Java object before construction completes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3MessageInfo']/constructor[@name='POP3MessageInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe POP3MessageInfo (int num, int octets) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The signature (II)V takes num and then octets, both ints. For example, new
			// POP3MessageInfo(2, 1024) sends 2 in slot 0 and 1024 in slot 1.
			const string __id = "(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (octets);
				// The same argument array is passed to both the start and finish calls, so both
				// see the same constructor arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.net.pop3']/class[@name='POP3MessageInfo']/constructor[@name='POP3MessageInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe POP3MessageInfo (int num, string? uid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java string for uid is created only after this check, so no local reference is
			// made when the handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			// A null uid becomes a null Java reference.
			IntPtr native_uid = JNIEnv.NewString (uid);
			const string __id = "(ILjava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (num);
				__args [1] = new JniArgumentValue (native_uid);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The uid reference is still alive here, because the finally block deletes it only
				// after FinishCreateInstance has used the arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Freed once construction is done, including when the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_uid);
			}
		}

	}
}
