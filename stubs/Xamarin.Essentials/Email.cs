// Stand-in for Xamarin.Essentials Email (package not used off the phone): there is no mail app here, so the message is logged and shown.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static Task ComposeAsync(string subject, string body, params string[] to)
            => ComposeAsync(new EmailMessage(subject, body, to));

        public static Task ComposeAsync(EmailMessage message)
        {
            var to = string.Join(";", message?.To ?? new System.Collections.Generic.List<string>());
            DeviceLog.Request("mail", $"to {to}, subject \"{message?.Subject}\", body \"{message?.Body}\"", $"Email.ComposeAsync to={to} subject={message?.Subject} body={message?.Body}");
            return Task.CompletedTask;
        }
    }
}
