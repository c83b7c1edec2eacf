using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Net.Telnet;

/// <summary>
/// Mirror of Apache Commons Net <c>TelnetInputListener</c>.
/// </summary>
[Register("org/apache/commons/net/telnet/TelnetInputListener", "", "Org.Apache.Commons.Net.Telnet.ITelnetInputListenerInvoker")]
public interface ITelnetInputListener : IJavaObject
{
    /// <summary>
    /// Takes no arguments and returns nothing, so it only signals that input can be read; reading
    /// happens elsewhere.
    /// </summary>
    [Register("telnetInputAvailable", "()V", "GetTelnetInputAvailableHandler:Org.Apache.Commons.Net.Telnet.ITelnetInputListenerInvoker, TellaTia.Android")]
    void TelnetInputAvailable();
}

/// <summary>
/// Mirror of Apache Commons Net <c>TelnetNotificationHandler</c> for option negotiation hooks.
/// </summary>
[Register("org/apache/commons/net/telnet/TelnetNotificationHandler", "", "Org.Apache.Commons.Net.Telnet.ITelnetNotificationHandlerInvoker")]
public interface ITelnetNotificationHandler : IJavaObject
{
    /// <summary>
    /// Both ints come from Java as plain int (II descriptor); the descriptor must stay in step with
    /// the managed parameter list.
    /// </summary>
    [Register("receivedNegotiation", "(II)V", "GetReceivedNegotiation_IIHandler:Org.Apache.Commons.Net.Telnet.ITelnetNotificationHandlerInvoker, TellaTia.Android")]
    void ReceivedNegotiation(int p0, int p1);
}
