/*
 * Holds the sign-in redirect URL, the client identifier and two authority URLs, one of which is
 * for development.
 */
namespace SoltaRia.Definitions.Constants
{
    public static class WebAuthenticatorConstants
    {
        public const string REDIRECT_URL = "talvonex://callback";

        public const string CLIENT_ID = "YOUR_CLIENT_ID";

        public const string AUTHORITY = "https://sso.example/auth/realms/corp";

        public const string AUTHORITY_DEVELOPMENT = "https://sso-dev.example/auth/realms/corp";
    }
}
