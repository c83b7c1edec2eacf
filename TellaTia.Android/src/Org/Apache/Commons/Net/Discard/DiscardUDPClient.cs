/*
 * Wraps a Java discard UDP client whose three Send overloads can be called from .NET and
 * overridden by managed subclasses. Each managed Send copies the caller's bytes into a new Java
 * array, invokes the Java method through _members with virtual dispatch, then copies the Java
 * array back into the caller's array and frees the local reference. Each n_Send method is the
 * reverse path, used when Java calls a managed override: it copies the Java array into a managed
 * one, calls Send and copies any changes back. Each cb_ field caches the delegate that its handler
 * method, named in the Register attribute, builds on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Discard {
  [global::Android.Runtime.Register ("org/apache/commons/net/discard/DiscardUDPClient", DoNotGenerateAcw=true)]
  public partial class DiscardUDPClient : global::Org.Apache.Commons.Net.DatagramSocketClient {

    /// <summary>
    /// Copied into callers as 9; EchoUDPClient hides it with its own constant, so the value a
    /// caller gets depends on which type it names.
    /// </summary>
    [global::Android.Runtime.Register ("DEFAULT_PORT")]
    public const int DefaultPort = (int) 9;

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
    /// Protected so managed subclasses can also wrap existing Java objects.
    /// </summary>
    protected DiscardUDPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe DiscardUDPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      try {
        JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }

    /// <summary>
    /// Cached delegate for the three-argument callback; the static field keeps one instance alive
    /// and reused while Java may call it.
    /// </summary>
    static Delegate cb_send_arrayBILjava_net_InetAddress_;
#pragma warning disable 0169
    static Delegate GetSend_arrayBILjava_net_InetAddress_Handler ()
    {
      if (cb_send_arrayBILjava_net_InetAddress_ == null)
        cb_send_arrayBILjava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_Send_arrayBILjava_net_InetAddress_);
      return cb_send_arrayBILjava_net_InetAddress_;
    }

    /// <summary>
    /// Entry point Java uses to reach a managed override of the three-argument send.
    /// </summary>
    static void n_Send_arrayBILjava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int length, IntPtr native_host)
    {
      global::Org.Apache.Commons.Net.Discard.DiscardUDPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Discard.DiscardUDPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // GetArray copies the Java bytes into a new managed array; DoNotTransfer leaves the Java
      // caller's reference untouched.
      byte[] data = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
      global::Java.Net.InetAddress host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
      // Goes through the virtual Send, so a managed override receives the call.
      __this.Send (data, length, host);
      // Copies changes the managed Send made back into the Java array so the Java caller sees
      // them; for example, if an override sets data[0] to 1, the first byte of the Java array
      // becomes 1.
      if (data != null)
        global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.discard']/class[@name='DiscardUDPClient']/method[@name='send' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='java.net.InetAddress']]"
    [global::Android.Runtime.Register ("send", "([BILjava/net/InetAddress;)V", "GetSend_arrayBILjava_net_InetAddress_Handler")]
    public virtual unsafe void Send (byte[] data, int length, global::Java.Net.InetAddress? host)
    {
      const string __id = "send.([BILjava/net/InetAddress;)V";
      // Creates a Java copy of data; anything Java writes lands in that copy until it is copied
      // back below.
      IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_data);
        // length goes to Java unchanged; nothing here checks it against data.Length.
        __args [1] = new JniArgumentValue (length);
        __args [2] = new JniArgumentValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Runs even when the Java call throws: the Java array is copied back into data and its
        // local reference freed, so repeated sends do not pile up local references; for example, a
        // 4-byte data becomes a 4-byte Java array whose 4 bytes are written back into data.
        if (data != null)  {
          global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
        }
        // Keeps the managed data and host reachable until the Java call and the copy-back have
        // finished.
        GC.KeepAlive (data);
        GC.KeepAlive (host);
      }
    }

    /// <summary>
    /// Cached delegate for the overload that also takes a port, built and kept the same way.
    /// </summary>
    static Delegate cb_send_arrayBILjava_net_InetAddress_I;
#pragma warning disable 0169
    static Delegate GetSend_arrayBILjava_net_InetAddress_IHandler ()
    {
      if (cb_send_arrayBILjava_net_InetAddress_I == null)
        cb_send_arrayBILjava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_V) n_Send_arrayBILjava_net_InetAddress_I);
      return cb_send_arrayBILjava_net_InetAddress_I;
    }

    /// <summary>
    /// Same path as the three-argument callback, with the port handed through as an int.
    /// </summary>
    static void n_Send_arrayBILjava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int length, IntPtr native_host, int port)
    {
      global::Org.Apache.Commons.Net.Discard.DiscardUDPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Discard.DiscardUDPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      byte[] data = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
      global::Java.Net.InetAddress host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
      __this.Send (data, length, host, port);
      if (data != null)
        global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.discard']/class[@name='DiscardUDPClient']/method[@name='send' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='java.net.InetAddress'] and parameter[4][@type='int']]"
    [global::Android.Runtime.Register ("send", "([BILjava/net/InetAddress;I)V", "GetSend_arrayBILjava_net_InetAddress_IHandler")]
    public virtual unsafe void Send (byte[] data, int length, global::Java.Net.InetAddress? host, int port)
    {
      const string __id = "send.([BILjava/net/InetAddress;I)V";
      // Same array round trip as the three-argument Send; the port is the only extra argument.
      IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (native_data);
        __args [1] = new JniArgumentValue (length);
        __args [2] = new JniArgumentValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
        // The port reaches Java as a plain int with no range check here.
        __args [3] = new JniArgumentValue (port);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        if (data != null)  {
          global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
        }
        GC.KeepAlive (data);
        GC.KeepAlive (host);
      }
    }

    /// <summary>
    /// Cached delegate for the overload that takes neither length nor port.
    /// </summary>
    static Delegate cb_send_arrayBLjava_net_InetAddress_;
#pragma warning disable 0169
    static Delegate GetSend_arrayBLjava_net_InetAddress_Handler ()
    {
      if (cb_send_arrayBLjava_net_InetAddress_ == null)
        cb_send_arrayBLjava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Send_arrayBLjava_net_InetAddress_);
      return cb_send_arrayBLjava_net_InetAddress_;
    }

    /// <summary>
    /// Same path as the other callbacks, for the two-argument send.
    /// </summary>
    static void n_Send_arrayBLjava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_host)
    {
      global::Org.Apache.Commons.Net.Discard.DiscardUDPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Discard.DiscardUDPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      byte[] data = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
      global::Java.Net.InetAddress host = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_host, JniHandleOwnership.DoNotTransfer)!;
      __this.Send (data, host);
      if (data != null)
        global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.discard']/class[@name='DiscardUDPClient']/method[@name='send' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.net.InetAddress']]"
    [global::Android.Runtime.Register ("send", "([BLjava/net/InetAddress;)V", "GetSend_arrayBLjava_net_InetAddress_Handler")]
    public virtual unsafe void Send (byte[] data, global::Java.Net.InetAddress? host)
    {
      const string __id = "send.([BLjava/net/InetAddress;)V";
      // No length is passed here; the Java array built from data has data.Length elements.
      IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_data);
        __args [1] = new JniArgumentValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Copy-back and release happen even if the Java call throws, as in the other overloads.
        if (data != null)  {
          global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
        }
        GC.KeepAlive (data);
        GC.KeepAlive (host);
      }
    }

    /// <summary>
    /// Static table through which all three Send overloads find their Java method IDs.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/discard/DiscardUDPClient", typeof (DiscardUDPClient));
  }
}
