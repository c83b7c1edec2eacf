/*
 * Lets .NET code create a Java daytime TCP client and read its Time property. Time calls the Java
 * getTime method and converts the Java string it returns into a .NET string. The constructor
 * creates the Java peer before any property can be read, and every call finds its Java method
 * through the static _members table for this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Daytime {
  [global::Android.Runtime.Register ("org/apache/commons/net/daytime/DaytimeTCPClient", DoNotGenerateAcw=true)]
  public sealed partial class DaytimeTCPClient : global::Org.Apache.Commons.Net.SocketClient {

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
    /// Wraps an existing Java object; internal together with sealed, so only code in this assembly
    /// builds instances this way.
    /// </summary>
    internal DaytimeTCPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe DaytimeTCPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Skips creating a Java object when one is already attached to this wrapper.
      if (Handle != IntPtr.Zero)
        return;

      try {
        JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
        // The handle must be set before FinishCreateInstance so the Java constructor runs against
        // an object this wrapper already owns.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }
    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.daytime']/class[@name='DaytimeTCPClient']/method[@name='getTime' and count(parameter)=0]"
    public unsafe string Time {
      [global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "")]
      get {
        const string __id = "getTime.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        // GetString copies the Java characters into a managed string and releases the local
        // reference; the trailing ! only silences the nullability check.
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    /// <summary>
    /// Static table through which every JNI call in this class finds its Java class and method IDs.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/daytime/DaytimeTCPClient", typeof (DaytimeTCPClient));
  }
}
