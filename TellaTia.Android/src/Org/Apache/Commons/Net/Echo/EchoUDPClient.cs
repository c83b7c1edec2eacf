/*
 * Wraps a Java echo UDP client that adds two Receive overloads to the Send methods inherited from
 * DiscardUDPClient. Each Receive copies the caller's buffer into a new Java array and calls the
 * Java receive through the static _members table. It returns Java's int result, and in a finally
 * block copies the Java array back into the buffer before freeing the local reference. That
 * copy-back is how bytes written by Java reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Echo {
  [global::Android.Runtime.Register ("org/apache/commons/net/echo/EchoUDPClient", DoNotGenerateAcw=true)]
  public sealed partial class EchoUDPClient : global::Org.Apache.Commons.Net.Discard.DiscardUDPClient {

    /// <summary>
    /// new hides DiscardUDPClient.DefaultPort, so EchoUDPClient.DefaultPort is 7 while
    /// DiscardUDPClient.DefaultPort stays 9.
    /// </summary>
    [global::Android.Runtime.Register ("DEFAULT_PORT")]
    public new const int DefaultPort = (int) 7;

    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Internal, and the class is sealed, so only code in this assembly wraps existing Java objects
    /// as this type.
    /// </summary>
    internal EchoUDPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe EchoUDPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Returns early when a Java peer is already attached, so no second Java object is created.
      if (Handle != IntPtr.Zero)
        return;

      try {
        JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }
    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.echo']/class[@name='EchoUDPClient']/method[@name='receive' and count(parameter)=1 and parameter[1][@type='byte[]']]"
    [global::Android.Runtime.Register ("receive", "([B)I", "")]
    public unsafe int Receive (byte[] data)
    {
      const string __id = "receive.([B)I";
      // The Java array starts as a copy of data with data.Length elements, and Java writes into
      // that copy rather than into data.
      IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_data);
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
        // The finally block runs after this value is taken but before the caller receives it, so
        // data is already updated when Receive returns.
        return __rm;
      } finally {
        if (data != null)  {
          // For example, with a 512-byte buffer, all 512 bytes of the Java array are copied back
          // over data, not just the ones Java wrote.
          global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
        }
        // Keeps data reachable until the Java call and the copy-back are done.
        GC.KeepAlive (data);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.echo']/class[@name='EchoUDPClient']/method[@name='receive' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
    [global::Android.Runtime.Register ("receive", "([BI)I", "")]
    public unsafe int Receive (byte[] data, int length)
    {
      const string __id = "receive.([BI)I";
      IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_data);
        // length goes to Java unchanged; nothing here checks it against data.Length.
        __args [1] = new JniArgumentValue (length);
        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
        return __rm;
      } finally {
        if (data != null)  {
          // Same copy-back and release as the one-argument overload, run even if the Java call
          // throws.
          global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
        }
        GC.KeepAlive (data);
      }
    }

    static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/echo/EchoUDPClient", typeof (EchoUDPClient));
  }
}
