/*
 * Receives byte-count notifications from Java, either as three numbers or as one event object;
 * unlike its neighbours it extends IEventListener rather than IJavaObject.
 */
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Org.Apache.Commons.Net.IO;

/// <summary>
/// Mirror of Apache Commons Net <c>CopyStreamListener</c>.
/// </summary>
[Register("org/apache/commons/net/io/CopyStreamListener", "", "Org.Apache.Commons.Net.IO.ICopyStreamListenerInvoker")]
public interface ICopyStreamListener : IEventListener
{
    /// <summary>
    /// The signature (JIJ)V decodes as long, int, long with a void return, matching p0, p1 and p2
    /// in order.
    /// </summary>
    [Register("bytesTransferred", "(JIJ)V", "GetBytesTransferred_JIJHandler:Org.Apache.Commons.Net.IO.ICopyStreamListenerInvoker, TellaTia.Android")]
    void BytesTransferred(long p0, int p1, long p2);

    [Register("bytesTransferred", "(Lorg/apache/commons/net/io/CopyStreamEvent;)V", "GetBytesTransferred_Lorg_apache_commons_net_io_CopyStreamEvent_Handler:Org.Apache.Commons.Net.IO.ICopyStreamListenerInvoker, TellaTia.Android")]
    void BytesTransferred(CopyStreamEvent p0);
}
