// Stand-in for Xamarin.Essentials Email (package not used off the phone): there is no mail app here, so the message is logged.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static Task ComposeAsync(string subject, string body, params string[] to)
            => ComposeAsync(new EmailMessage(subject, body, to));

        public static Task ComposeAsync(EmailMessage message)
        {
            DeviceLog.Write($"Email.ComposeAsync to={string.Join(";", message?.To ?? new System.Collections.Generic.List<string>())} subject={message?.Subject} body={message?.Body}");
            return Task.CompletedTask;
        }
    }
}
