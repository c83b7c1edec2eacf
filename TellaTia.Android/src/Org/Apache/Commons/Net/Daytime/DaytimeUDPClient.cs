/*
 * Wraps a Java daytime UDP client so .NET code can ask a host for its time as a string. The two
 * GetTime overloads differ only in whether a port is passed. Each one packs its arguments into a
 * stack-allocated array of JNI values, invokes the Java method with the matching signature through
 * the static _members table, and converts the Java string result. DefaultPort mirrors the Java
 * constant of the same registered name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Daytime {
  [global::Android.Runtime.Register ("org/apache/commons/net/daytime/DaytimeUDPClient", DoNotGenerateAcw=true)]
  public sealed partial class DaytimeUDPClient : global::Org.Apache.Commons.Net.DatagramSocketClient {

    [global::Android.Runtime.Register ("DEFAULT_PORT")]
    public const int DefaultPort = (int) 13;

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

    internal DaytimeUDPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe DaytimeUDPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Returns early when a Java peer is already attached, so only one Java object backs this
      // wrapper.
      if (Handle != IntPtr.Zero)
        return;

      try {
        JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.daytime']/class[@name='DaytimeUDPClient']/method[@name='getTime' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
    [global::Android.Runtime.Register ("getTime", "(Ljava/net/InetAddress;)Ljava/lang/String;", "")]
    public unsafe string? GetTime (global::Java.Net.InetAddress host)
    {
      // The key is method name plus JNI signature, and the signature is what tells this overload
      // apart from the one that takes a port.
      const string __id = "getTime.(Ljava/net/InetAddress;)Ljava/lang/String;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null host is not rejected here; it reaches Java as a null reference, and the outcome
        // is up to the Java method.
        __args [0] = new JniArgumentValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
        // A zero handle from Java comes back as null, which is why the result is declared string?.
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the managed host wrapper reachable until the Java call has returned, so the
        // collector cannot release its handle mid-call.
        GC.KeepAlive (host);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.daytime']/class[@name='DaytimeUDPClient']/method[@name='getTime' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int']]"
    [global::Android.Runtime.Register ("getTime", "(Ljava/net/InetAddress;I)Ljava/lang/String;", "")]
    public unsafe string? GetTime (global::Java.Net.InetAddress host, int port)
    {
      const string __id = "getTime.(Ljava/net/InetAddress;I)Ljava/lang/String;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (host == null ? IntPtr.Zero : ((global::Java.Lang.Object) host).Handle);
        // The port goes to Java as a plain int with no range check here; for example, passing
        // DefaultPort sends 13.
        __args [1] = new JniArgumentValue (port);
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        GC.KeepAlive (host);
      }
    }

    /// <summary>
    /// Static table through which both GetTime overloads find their Java method IDs.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/daytime/DaytimeUDPClient", typeof (DaytimeUDPClient));
  }
}
