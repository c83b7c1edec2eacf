/*
 * Names login, token, role, security code and cookie properties. Login is explicitly 0 and the
 * rest count up to 10, so inserting a member shifts every later value.
 */
namespace TalvoNex.Core.Logic.Definitions.Enums
{
    public enum AppSecurePropertyType
    {
        Login = 0,
        AccessToken,
        RefreshToken,
        Role,
        Expiration,
        SecurityCode,
        RefreshTokenExpiration,
        SecurityCodeAttempt,
        WebViewCookies,
        CanteenAccessToken,
        CanteenAccessTokenExpiration,
    }
}
