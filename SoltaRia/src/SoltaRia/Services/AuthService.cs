/*
 * Signs a user in and out through an OIDC client and turns successful results into TokenModel
 * objects for the caller. LoginAsync and RefreshTokenAsync follow the same path: track a start
 * event, call the client, log a summary of the result, then either track an error and throw or
 * track a finish and hand the tokens to BuildTokenModel. LogoutAsync and a failed refresh share
 * the same cleanup of the user context and platform cookies. Refresh reads its refresh token and
 * login from the user context, so that context must hold an earlier sign-in; this class only reads
 * and clears the context and never writes tokens into it.
 */
using DataModel.Auth;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using Newtonsoft.Json;
using TalvoNex.Core.Definitions;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.Models;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using Polly;
using Polly.Registry;
using System;
using System.Linq;
using System.Net.Http;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using LoginRequest = IdentityModel.OidcClient.LoginRequest;

namespace SoltaRia.Services
{
    public class AuthService : IAuthService
    {
        readonly ITrackingService _trackingService;
        private readonly IPropertiesStorageService _propertiesStorageService;
        readonly TalvoNex.Core.Logic.Interfaces.IPushLogic _pushLogic;
        readonly IDebuggerService _debuggerService;

        /// <summary>
        /// Supplies the refresh token, login and expirations for a refresh, and is cleared on
        /// logout and on a rejected refresh.
        /// </summary>
        private readonly TalvoNex.Core.Logic.UserContext _userContext;
        
        private readonly IOidcClientWrapper _oidcClient;
        /// <summary>
        /// Named Polly policies; only the exponential three-retry entry is looked up, and only for
        /// token refresh.
        /// </summary>
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IPlatformCookiesService _platformCookiesService;

        public AuthService(
            ITrackingService trackingService,
            TalvoNex.Core.Logic.Interfaces.IPushLogic pushLogic,
            IDebuggerService debuggerService,
            IPropertiesStorageService propertiesStorageService,
            TalvoNex.Core.Logic.UserContext userContext,
            IOidcClientWrapper oidcClient,
            IPlatformCookiesService platformCookiesService,
            IReadOnlyPolicyRegistry<string> policies)
        {
            _trackingService = trackingService;
            _userContext = userContext;
            _propertiesStorageService = propertiesStorageService;
            _pushLogic = pushLogic;
            _debuggerService = debuggerService;
            _oidcClient = oidcClient;
            _platformCookiesService = platformCookiesService;
            _policies = policies;
        }

        /// <summary>
        /// Cleanup runs in order: push token, then user context, then cookies. A failure deleting
        /// the push token is only logged so sign-out still clears local state.
        /// </summary>
        public async Task LogoutAsync(CancellationToken token)
        {
            try
            {
                // A null result means no push token was saved, so the server call and the reset
                // are skipped.
                var savedTokenResult = _propertiesStorageService.GetStringPropertyValue(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken));
                if(savedTokenResult != null)
                {
                    // CancellationToken.None keeps the server-side token deletion from being
                    // cancelled together with the logout.
                    await _pushLogic.DeleteFirebaseToken(DeviceInfo.Platform, savedTokenResult, cancellationToken: CancellationToken.None);
                    // The stored token is cleared only after the server call succeeds, so a failed
                    // delete leaves it for a later attempt.
                    _propertiesStorageService.SetProperty(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken), null);
                }
            }
            catch (Exception e)
            {
                // The log covers failures from reading the property, deleting on the server and
                // resetting the value; control then falls through to the cleanup below.
                _debuggerService.Log(e);
            }
            // These two steps sit outside the try, so their exceptions reach the caller; because
            // the context is cleared first, a failure there leaves the cookies in place.
            await _userContext.TryClearAsync();
            await _platformCookiesService.ClearAllCookiesAsync();

        }

        /// <summary>
        /// Throws AuthenticationException when the provider reports an error; exceptions from the
        /// client are tracked and rethrown unchanged.
        /// </summary>
        public async Task<TokenModel> LoginAsync(CancellationToken token)
        {
            _trackingService.TrackEvent(TrackEventNameType.Login, TrackEventType.Start);

            LoginResult result;

            try
            {
                // The request uses default settings and is the only place the cancellation token
                // is used during login; a cancellation surfacing as an exception goes through the
                // catch, is tracked as an error and is rethrown.
                result = await _oidcClient.LoginAsync(new LoginRequest(), token);
            }
            catch (Exception e)
            {
                _trackingService.TrackEvent(TrackEventNameType.Login, TrackEventType.Error, message: e.Message);
                throw;
            }

            // Only whether each token is present is logged, never the token text; the refresh
            // expiration is awaited here and again when the model is built.
            _debuggerService.Log(new StringBuilder("Login result:")
                                 .AppendLine($"Access token received: {!string.IsNullOrEmpty(result.AccessToken)}")
                                 .AppendLine($"Refresh token received: {!string.IsNullOrEmpty(result.RefreshToken)}")
                                 .AppendLine($"Access token will expire on {result.AccessTokenExpiration}")
                                 .AppendLine($"Refresh token will expire on {await result.GetRefreshTokenExpirationAsync()}")
                                 .AppendLine($"Any errors: {result.IsError}")    
                                 .AppendLine($"Error description: {result.ErrorDescription}")
                                 .ToString());

            if (result.IsError)
            {
                _trackingService.TrackEvent(TrackEventNameType.Login, TrackEventType.Error, message: result.ErrorDescription);

                // The provider's error description is appended to a fixed prefix to form the
                // exception message.
                throw new AuthenticationException($"Ошибка аутентификации: {result.ErrorDescription}");
            }
            
            // Login is null when the user, the claims list or a "username" claim is missing.
            var login = result.User?.Claims?.FirstOrDefault((x) => x.Type == "username")?.Value;

            // Finish is tracked with the login extracted above, which may be null.
            _trackingService.TrackEvent(
                TrackEventNameType.Login, 
                TrackEventType.Finish,
                login: login);


            // AccessTokenExpiration is a DateTimeOffset and .DateTime keeps only its clock time,
            // so an expiry of 12:00 at +03:00 arrives as 12:00 with the offset dropped.
            return BuildTokenModel(
                    result.AccessToken,
                    result.RefreshToken,
                    login: login,
                    accessTokenExpiration: result?.AccessTokenExpiration.DateTime,
                    refreshTokenExpiration: await result?.GetRefreshTokenExpirationAsync());
                
        }

        /// <summary>
        /// Uses the refresh token held in the user context; on a provider error the session is
        /// wiped before throwing, so the caller must sign in again.
        /// </summary>
        public async Task<TokenModel> RefreshTokenAsync(CancellationToken token)
        {
            // Presence flags and stored expirations are logged before the attempt, so a failed
            // refresh can be matched against the state it started from.
            _debuggerService.Log(new StringBuilder("Trying to refresh token:")
                                   .AppendLine()
                                   .AppendLine($"Access token present: {!string.IsNullOrEmpty(_userContext.AccessToken)}")
                                   .AppendLine($"Refresh token present: {!string.IsNullOrEmpty(_userContext.RefreshToken)}")
                                   .AppendLine($"Access token expired on {_userContext.AccessTokenExpiration}")
                                   .AppendLine($"Refresh token expired on {_userContext.RefreshTokenExpiration}")
                                   .ToString());


            _trackingService.TrackEvent(TrackEventNameType.RefreshToken, TrackEventType.Start);

            RefreshTokenResult result;
            // Exceptions that remain after the policy's retries, and any failure of the registry
            // lookup itself, are tracked and rethrown unchanged.
            try
            {
                // Network failures are retried by the named registry policy; the policy must be
                // registered under this key or Get throws.
                result = await _policies.Get<IAsyncPolicy>(PolicyTypes.WaitAndRetry3TimesExp.ToString())
                   .ExecuteAsync(cancelToken => _oidcClient.RefreshTokenAsync(_userContext.RefreshToken, cancelToken), token);
            }
            catch (Exception e)
            {
                _trackingService.TrackEvent(TrackEventNameType.RefreshToken, TrackEventType.Error, message: e.Message);
                throw;
            }

            _debuggerService.Log(new StringBuilder("Refresh token result:")
                                 .AppendLine()
                                 .AppendLine($"Access token received: {!string.IsNullOrEmpty(result.AccessToken)}")
                                 .AppendLine($"Refresh token received: {!string.IsNullOrEmpty(result.RefreshToken)}")
                                 .AppendLine($"Access token will expire on {result.AccessTokenExpiration}")
                                 .AppendLine($"Refresh token will expire on {await result.GetRefreshTokenExpirationAsync()}")
                                 .AppendLine($"Any errors: {result.IsError}")
                                 .AppendLine($"Error description: {result.ErrorDescription}")
                                 .ToString());


            // IsError arrives as a returned value rather than an exception, and a non-generic
            // IAsyncPolicy reacts only to exceptions, so such a result is never retried.
            if (result.IsError)
            {
                _trackingService.TrackEvent(TrackEventNameType.RefreshToken, TrackEventType.Error, message: result.ErrorDescription);

                // Context and cookies are cleared before throwing so a rejected refresh token is
                // not reused.
                await _userContext.TryClearAsync();
                await _platformCookiesService.ClearAllCookiesAsync();
                
                // Unlike login, the message here is the bare error description with no prefix.
                throw new AuthenticationException(result.ErrorDescription);
            }

            _trackingService.TrackEvent(TrackEventNameType.RefreshToken, TrackEventType.Finish);

            // The login is carried over from the user context instead of being read from the
            // result, so the returned model keeps the name from the earlier sign-in.
            var tokenModel = BuildTokenModel(
                result.AccessToken,
                result.RefreshToken,
                _userContext.Login,
                accessTokenExpiration: result?.AccessTokenExpiration.DateTime,
                refreshTokenExpiration: await result.GetRefreshTokenExpirationAsync());

            return tokenModel;
        }
        
        /// <summary>
        /// All five values are passed through unchanged; any conversion of expirations happens at
        /// the call sites.
        /// </summary>
        TokenModel BuildTokenModel(
            string accessToken, 
            string refreshToken, 
            string login,
            DateTime? accessTokenExpiration,
            DateTime? refreshTokenExpiration)
        {
            // Expirations may be null when the provider supplies none.
            var model = new TokenModel(true)
            {
                Expiration = accessTokenExpiration,
                RefreshTokenExpiration = refreshTokenExpiration,
                Login = login,
                AccessToken = accessToken,
                RefreshToken = refreshToken
            };

            return model;
        }
    }
}
