/*
 * Exposes two Java classes from the Commons Codec digest package to C# through JNI. The first is a
 * set of digest algorithm name constants, plus a call that fetches the Java-side list of names;
 * the second is a set of static MurmurHash2 32- and 64-bit hash calls over byte arrays or strings.
 * Each class keeps one static peer-members object bound to its Java class, and every method builds
 * a JNI argument buffer, invokes the static Java method by name and signature through that object,
 * and returns the result. Managed arrays and strings are turned into Java local references before
 * each call and released in a finally block, and byte arrays are copied back into the caller's
 * array afterwards. The constants carry Java field names in their Register attributes while their
 * values are the algorithm names, so SHA_512_224 maps to "SHA-512/224".
 */
using System;

#pragma warning disable 1591

namespace Org.Apache.Commons.Codec.Digest {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']"
	[global::Android.Runtime.Register ("org/apache/commons/codec/digest/MessageDigestAlgorithms", DoNotGenerateAcw=true)]
	public class MessageDigestAlgorithms : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name and to the managed type; Values,
		/// the class handle and both threshold members all go through this single static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/codec/digest/MessageDigestAlgorithms", typeof (MessageDigestAlgorithms));

		/// <summary>
		/// Raw JNI handle of the Java class, internal so other bindings in the same assembly can
		/// reach it; it is read through the peer type on each access rather than kept in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared peer-members object to the base Java.Lang.Object, so code working
		/// through the base type reaches the same class binding; hidden from debugger and editor
		/// listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base type this binding's own Java class handle
		/// and managed type, both taken from the same peer-members object so they stay consistent
		/// with the Register name above.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='MD2']"
		[global::Android.Runtime.Register ("MD2")]
		public const string Md2 = "MD2";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='MD5']"
		[global::Android.Runtime.Register ("MD5")]
		public const string Md5 = "MD5";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA3_224']"
		[global::Android.Runtime.Register ("SHA3_224")]
		public const string Sha3224 = "SHA3-224";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA3_256']"
		[global::Android.Runtime.Register ("SHA3_256")]
		public const string Sha3256 = "SHA3-256";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA3_384']"
		[global::Android.Runtime.Register ("SHA3_384")]
		public const string Sha3384 = "SHA3-384";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA3_512']"
		[global::Android.Runtime.Register ("SHA3_512")]
		public const string Sha3512 = "SHA3-512";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA_1']"
		[global::Android.Runtime.Register ("SHA_1")]
		public const string Sha1 = "SHA-1";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA_224']"
		[global::Android.Runtime.Register ("SHA_224")]
		public const string Sha224 = "SHA-224";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA_256']"
		[global::Android.Runtime.Register ("SHA_256")]
		public const string Sha256 = "SHA-256";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA_384']"
		[global::Android.Runtime.Register ("SHA_384")]
		public const string Sha384 = "SHA-384";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA_512']"
		[global::Android.Runtime.Register ("SHA_512")]
		public const string Sha512 = "SHA-512";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA_512_224']"
		[global::Android.Runtime.Register ("SHA_512_224")]
		public const string Sha512224 = "SHA-512/224";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/field[@name='SHA_512_256']"
		[global::Android.Runtime.Register ("SHA_512_256")]
		public const string Sha512256 = "SHA-512/256";

		/// <summary>
		/// Wraps an existing Java object reference, with transfer saying whether the wrapper takes
		/// ownership of that handle; no other constructor is declared here.
		/// </summary>
		protected MessageDigestAlgorithms (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MessageDigestAlgorithms']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Ljava/lang/String;", "")]
		public static unsafe string[] Values ()
		{
			// The method id is the Java name joined to its JNI signature; ()[Ljava/lang/String;
			// means no parameters and a String[] result.
			const string __id = "values.()[Ljava/lang/String;";
			try {
				// Passes null for the arguments because the Java method takes none; the result
				// comes back as a JNI local reference to the Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a new managed string[] from the Java array; TransferLocalRef hands the
				// local reference over to GetArray, so no separate DeleteLocalRef follows here.
				return (string[])global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']"
	[global::Android.Runtime.Register ("org/apache/commons/codec/digest/MurmurHash2", DoNotGenerateAcw=true)]
	public sealed class MurmurHash2 : global::Java.Lang.Object {
		/// <summary>
		/// Same binding pattern as the algorithm-name class, tied to the MurmurHash2 Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/commons/codec/digest/MurmurHash2", typeof (MurmurHash2));

		/// <summary>
		/// Class handle for use by other bindings in the assembly, read through the shared peer
		/// type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base type the shared peer-members object for this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold handle and type both come from the same peer-members object, keeping them in
		/// step with the Register name.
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
		/// Internal on a sealed class, so only this assembly can wrap a Java reference as this
		/// type; every hashing member is static and needs no instance.
		/// </summary>
		internal MurmurHash2 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash32' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("hash32", "([BI)I", "")]
		public static unsafe int Hash32 (byte[] data, int length)
		{
			const string __id = "hash32.([BI)I";
			// Creates a Java byte array from data as a local reference before the try, so the
			// finally block can always reach it for copy-back and release.
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				// The argument buffer lives on the stack for this call only; JNI reads the slots
				// by position, so their count and order must match the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				__args [1] = new global::Java.Interop.JniArgumentValue (length);
				// Runs the static Java hash32; an int result is primitive and is returned as is,
				// with no conversion.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back and release run only for a non-null data; CopyArray writes the Java
				// array's contents back into data, and DeleteLocalRef frees the Java array
				// reference.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				// Keeps data reachable until the native call and copy-back have finished, so the
				// collector cannot reclaim the array mid-call.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash32' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("hash32", "([BII)I", "")]
		public static unsafe int Hash32 (byte[] data, int length, int seed)
		{
			const string __id = "hash32.([BII)I";
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				__args [1] = new global::Java.Interop.JniArgumentValue (length);
				__args [2] = new global::Java.Interop.JniArgumentValue (seed);
				// Same static hash32 name as the two-argument form; the JNI signature in the id
				// picks this overload on the Java side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Same copy-back and release as the unseeded overload, run whether the call
				// returned or threw.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash32' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hash32", "(Ljava/lang/String;)I", "")]
		public static unsafe int Hash32 (string text)
		{
			const string __id = "hash32.(Ljava/lang/String;)I";
			// Creates a Java string from text as a local reference; strings are not copied back,
			// so the finally only releases it.
			var __a0 = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Released on every exit path, including exceptions, so repeated calls do not pile
				// up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash32' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("hash32", "(Ljava/lang/String;II)I", "")]
		public static unsafe int Hash32 (string text, int from, int length)
		{
			const string __id = "hash32.(Ljava/lang/String;II)I";
			var __a0 = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				__args [1] = new global::Java.Interop.JniArgumentValue (from);
				__args [2] = new global::Java.Interop.JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Frees the Java string reference once the hash is computed or the call fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash64' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("hash64", "([BI)J", "")]
		public static unsafe long Hash64 (byte[] data, int length)
		{
			// Signature ([BI)J ends in J, the JNI code for long, which is why this calls
			// InvokeInt64Method and returns a 64-bit value.
			const string __id = "hash64.([BI)J";
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				__args [1] = new global::Java.Interop.JniArgumentValue (length);
				// The long comes back directly from JNI, with no wrapping or narrowing.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				// Writes the Java array back into data and frees it, only when data is non-null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				// Holds data alive until after the copy-back completes.
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash64' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("hash64", "([BII)J", "")]
		public static unsafe long Hash64 (byte[] data, int length, int seed)
		{
			// Signature ([BII)J: data, length and seed in, long out, filling three argument slots
			// in that order.
			const string __id = "hash64.([BII)J";
			var __a0 = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				__args [1] = new global::Java.Interop.JniArgumentValue (length);
				__args [2] = new global::Java.Interop.JniArgumentValue (seed);
				// Same 64-bit invoke as the unseeded form; the seed slot is the only difference.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				// Copy-back and release mirror the other byte-array overloads.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__a0, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				}
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash64' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hash64", "(Ljava/lang/String;)J", "")]
		public static unsafe long Hash64 (string text)
		{
			// (Ljava/lang/String;)J hashes a whole Java string to a long.
			const string __id = "hash64.(Ljava/lang/String;)J";
			var __a0 = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				// The single slot holds the string reference created just above.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				// Releases the Java string whatever the outcome of the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.codec.digest']/class[@name='MurmurHash2']/method[@name='hash64' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("hash64", "(Ljava/lang/String;II)J", "")]
		public static unsafe long Hash64 (string text, int from, int length)
		{
			// (Ljava/lang/String;II)J takes the string, then from and length, and returns a long.
			const string __id = "hash64.(Ljava/lang/String;II)J";
			var __a0 = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (__a0);
				__args [1] = new global::Java.Interop.JniArgumentValue (from);
				__args [2] = new global::Java.Interop.JniArgumentValue (length);
				// Slots 0 to 2 hold string, from and length, matching the signature order exactly.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				// Frees the Java string reference on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
			}
		}
	}
}
#pragma warning restore 1591
