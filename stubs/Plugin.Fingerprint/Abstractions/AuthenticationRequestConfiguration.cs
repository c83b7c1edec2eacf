// Stand-in for the Plugin.Fingerprint package (not served here).
namespace Plugin.Fingerprint.Abstractions
{
    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }

        public string Title { get; }

        public string Reason { get; }

        public bool ConfirmationRequired { get; set; }

        public bool AllowAlternativeAuthentication { get; set; }
    }
}
