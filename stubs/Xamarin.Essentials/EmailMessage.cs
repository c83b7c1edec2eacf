// Stand-in for Xamarin.Essentials EmailMessage (package not used off the phone).
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Essentials also has Cc, Bcc and attachments.
    /// </summary>
    public class EmailMessage
    {
        public EmailMessage()
        {
        }

        public EmailMessage(string subject, string body, params string[] to)
        {
            Subject = subject;
            Body = body;
            To = to?.ToList() ?? new List<string>();
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public List<string> To { get; set; } = new List<string>();
    }
}
