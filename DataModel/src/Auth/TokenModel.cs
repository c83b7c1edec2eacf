/*
 * Carries the outcome of a login: the user's login, access and refresh tokens with their expiry
 * times, and an AuthResult holding a success flag and message. UserContext copies these values
 * into its own session state.
 */
using System;
using DataModel.Enums.Auth;

namespace DataModel.Auth
{
    public class TokenModel
    {
        public string Login { get; set; }

        [Obsolete("Use AccessToken or RefreshToken")]
        public string Token { get; set; }

        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public DateTime? Expiration { get; set; }

        public DateTime? RefreshTokenExpiration { get; set; }

        public AuthResult AuthResult { get; set; }

        /// <summary>
        /// Every construction creates a fresh AuthResult from success and message. The token
        /// argument lands only in the obsolete Token property, so AccessToken and RefreshToken stay
        /// null until the caller assigns them.
        /// </summary>
        public TokenModel(bool success = true, string login = null, string token = null, DateTime? accessTokenExpiration = null, DateTime? refreshTokenExpiration = null, UserRoles? role = null, string message = null)
        {
            Login = login;
            Token = token;
            Expiration = accessTokenExpiration;
            RefreshTokenExpiration = refreshTokenExpiration;
            AuthResult = new AuthResult
            {
                Success = success,
                Message = message,
            };
        }
    }

    
    /// <summary>
    /// Authorization moved to isso
    /// </summary>
    [Obsolete("Authorization moved to isso")]
    public class AuthResult
    {
        public string Message { get; set; }

        public bool Success { get; set; }
    }
}
