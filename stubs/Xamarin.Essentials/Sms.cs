// Stand-in for Xamarin.Essentials Sms (package not used off the phone): there is no messaging app here, so the message is logged.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Sms
    {
        public static Task ComposeAsync(SmsMessage message)
        {
            DeviceLog.Write($"Sms.ComposeAsync to={string.Join(";", message?.Recipients ?? new System.Collections.Generic.List<string>())} body={message?.Body}");
            return Task.CompletedTask;
        }
    }
}
