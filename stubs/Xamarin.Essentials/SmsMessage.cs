// Stand-in for Xamarin.Essentials SmsMessage (package not used off the phone).
using System.Collections.Generic;

namespace Xamarin.Essentials
{
    public class SmsMessage
    {
        public string Body { get; set; }

        public List<string> Recipients { get; set; } = new List<string>();
    }
}
