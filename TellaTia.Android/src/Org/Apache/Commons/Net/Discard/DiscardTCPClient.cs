/*
 * Wraps a Java discard TCP client whose OutputStream can be overridden from .NET, since the class
 * is not sealed and has a protected handle constructor. The getter calls Java getOutputStream and
 * wraps the result as a Stream. n_GetOutputStream is the reverse path: Java calls it to reach a
 * managed override, and it returns that override's Stream as a Java reference.
 * GetGetOutputStreamHandler, named in the Register attribute, supplies the runtime with that
 * callback on request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Discard {
  [global::Android.Runtime.Register ("org/apache/commons/net/discard/DiscardTCPClient", DoNotGenerateAcw=true)]
  public partial class DiscardTCPClient : global::Org.Apache.Commons.Net.SocketClient {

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
    protected DiscardTCPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe DiscardTCPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
    /// Callback delegate created on the first handler request and reused afterwards; the static
    /// field keeps it alive while Java may call it.
    /// </summary>
    static Delegate cb_getOutputStream;
#pragma warning disable 0169
    static Delegate GetGetOutputStreamHandler ()
    {
      if (cb_getOutputStream == null)
        cb_getOutputStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputStream);
      return cb_getOutputStream;
    }

    /// <summary>
    /// Finds the managed peer for the Java object without taking over Java's reference, reads
    /// OutputStream, which runs a managed override if there is one, and returns a new local
    /// reference to a Java stream that writes into that Stream.
    /// </summary>
    static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Apache.Commons.Net.Discard.DiscardTCPClient __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Net.Discard.DiscardTCPClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.discard']/class[@name='DiscardTCPClient']/method[@name='getOutputStream' and count(parameter)=0]"
    public virtual unsafe global::System.IO.Stream OutputStream {
      [global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
      get {
        const string __id = "getOutputStream.()Ljava/io/OutputStream;";
        // Virtual dispatch lets a Java-side override of getOutputStream run; the result's local
        // reference is handed to the returned Stream wrapper.
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/discard/DiscardTCPClient", typeof (DiscardTCPClient));
  }
}
