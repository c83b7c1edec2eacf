/*
 * Holds fixed settings as compile-time constants: two API base addresses, a database password, a
 * default token and seven key names. Three of the key names are paired with a legacy variant.
 */
namespace SoltaRia.Helpers
{
    /// <summary>
    /// Because these are const, each value is compiled into every place that uses it, so changing a
    /// value requires rebuilding those uses.
    /// </summary>
    internal static class Secrets
    {
        internal const string PersonalAPI = "http://test-host.example:8672/testapi/";
        internal const string DatabasePassword = "<DATABASE_PASSWORD>";

        internal const string TargetAPI = "https://service.example:9451/api/";

        internal const string SessionIdKey = "AUTH_SESSION_ID";
        internal const string SessionIdLegacyKey = "AUTH_SESSION_ID_LEGACY";
        internal const string IdentityKey = "KEYCLOAK_IDENTITY";
        internal const string IdentityLegacyKey = "KEYCLOAK_IDENTITY_LEGACY";
        internal const string SessionKey = "KEYCLOAK_SESSION";
        internal const string SessionLegacyKey = "KEYCLOAK_SESSION_LEGACY";
        internal const string RememberMeKey = "KEYCLOAK_REMEMBER_ME";

        internal const string DefaultToken = "<DEFAULT_TOKEN>";
    }
}
