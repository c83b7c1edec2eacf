// Stand-in for Xamarin.Essentials Sms (package not used off the phone): there is no messaging app here, so the message is logged and shown.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Sms
    {
        public static Task ComposeAsync(SmsMessage message)
        {
            var to = string.Join(";", message?.Recipients ?? new System.Collections.Generic.List<string>());
            DeviceLog.Request("sms", $"to {to}, \"{message?.Body}\"", $"Sms.ComposeAsync to={to} body={message?.Body}");
            return Task.CompletedTask;
        }
    }
}
