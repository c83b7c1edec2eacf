/*
 * Exposes a Java chargen TCP client object to .NET code. Constructing an instance creates the Java
 * peer object, and InputStream calls the Java getInputStream method and wraps the returned Java
 * stream as a System.IO.Stream. Every JNI lookup goes through the one static _members table keyed
 * by the Java class name. The four port constants mirror Java static fields by their registered
 * names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Chargen {
  [global::Android.Runtime.Register ("org/apache/commons/net/chargen/CharGenTCPClient", DoNotGenerateAcw=true)]
  public sealed partial class CharGenTCPClient : global::Org.Apache.Commons.Net.SocketClient {

    /// <summary>
    /// Each Register attribute ties the constant to a Java field name, but as a C# const the value
    /// is copied into callers when they compile, so changing it here does not affect code already
    /// built against it.
    /// </summary>
    [global::Android.Runtime.Register ("CHARGEN_PORT")]
    public const int ChargenPort = (int) 19;

    [global::Android.Runtime.Register ("NETSTAT_PORT")]
    public const int NetstatPort = (int) 15;

    [global::Android.Runtime.Register ("QUOTE_OF_DAY_PORT")]
    public const int QuoteOfDayPort = (int) 17;

    [global::Android.Runtime.Register ("SYSTAT_PORT")]
    public const int SystatPort = (int) 11;

    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Together with ThresholdType, tells the base wrapper which Java class and managed type this
    /// wrapper stands for, both read from _members.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists; transfer says whether the wrapper takes over the
    /// given reference.
    /// </summary>
    internal CharGenTCPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe CharGenTCPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle means a Java peer is already attached, so no second Java object is
      // created.
      if (Handle != IntPtr.Zero)
        return;

      try {
        // Passing the runtime type rather than this class makes the lookup match the class
        // actually being constructed, and the handle is set before FinishCreateInstance runs the
        // Java constructor, so the wrapper is bound before Java code runs.
        JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
      } finally {
      }
    }
    // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.net.chargen']/class[@name='CharGenTCPClient']/method[@name='getInputStream' and count(parameter)=0]"
    public unsafe global::System.IO.Stream InputStream {
      [global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "")]
      get {
        const string __id = "getInputStream.()Ljava/io/InputStream;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        // TransferLocalRef hands the returned local reference to the stream wrapper, which then
        // owns releasing it.
        return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Shared per-class table that resolves and caches the Java class and method IDs used by every
    /// member above.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/net/chargen/CharGenTCPClient", typeof (CharGenTCPClient));
  }
}
