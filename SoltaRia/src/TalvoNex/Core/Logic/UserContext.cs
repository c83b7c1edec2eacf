/*
 * Keeps the signed-in user's session in memory and mirrors it into secure storage. The constructor
 * restores the session from storage, TrySetContextAsync takes a login result, marks the user
 * authenticated and saves, and TryClearAsync resets everything and wipes storage. Restore, save
 * and clear each run under one static lock shared by all instances, and the storage calls inside
 * them block on their tasks. The IsAuthenticated, IsAuthorized and Login setters raise callbacks
 * so listeners can follow the state.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Auth;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Extensions;
using TalvoNex.Core.Logic.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms.Internals;
using LogicException = TalvoNex.Core.Logic.Definitions.Exceptions.LogicException;

namespace TalvoNex.Core.Logic
{
    public class UserContext
    {
        /// <summary>
        /// Static, so the lock spans every UserContext instance, not just this one.
        /// </summary>
        private static readonly object Locker = new object();
        private readonly ISecureStorageService _storage;
        private readonly IDebuggerService _debuggerService;
        public string AccessToken { get; private set; }
        public string RefreshToken { get; private set; }
        public string SecurityCode { get; private set; }
        public string DefaultToken { get; set; }
        public DateTime? AccessTokenExpiration { get; private set; }
        public DateTime? RefreshTokenExpiration { get; private set; }
        bool _isAuthorized;
        bool _isAuthenticated;
        /// <summary>
        /// Both callbacks are invoked with the new value on every set, even when it equals the old
        /// one. Login, by contrast, checks for equality first.
        /// </summary>
        public Action<bool> OnIsAuthorizedChange;
        public Action<bool> OnIsAuthenticatedChange;
        public UserContext(ISecureStorageService storage, IDebuggerService debuggerService)
        {
            _storage = storage;
            _debuggerService = debuggerService;
            // Restore runs synchronously inside the constructor. Its failure is only logged, so a
            // new context may simply start unauthenticated.
            TryRestore();
        }

        public bool IsAuthenticated
        {
            get => _isAuthenticated;
            private set
            {
                _isAuthenticated = value;
                OnIsAuthenticatedChange?.Invoke(value);
            }
        }
        public bool IsAuthorized
        {
            get => _isAuthorized;
            set
            {
                _isAuthorized = value;
                OnIsAuthorizedChange?.Invoke(value);
            }
        }

        string _login;
        public event EventHandler OnLoginChanged;
        public string Login
        {
            get => _login;
            private set
            {
                // String equality compares content, so assigning the same login twice raises
                // OnLoginChanged only once.
                if (_login == value)
                    return;

                _login = value;
                OnLoginChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Copies the login result into the context, then saves it. A null securityCode keeps
        /// whatever code the context already holds. The returned task is already completed and
        /// carries TrySave's result.
        /// </summary>
        public Task<bool> TrySetContextAsync(TokenModel loginResult, string securityCode = null)
        {
            Login = loginResult.Login;
            AccessToken = loginResult.AccessToken;
            RefreshToken = loginResult.RefreshToken;

            if (securityCode is not null)
            {
                SecurityCode = securityCode;
            }
            
            AccessTokenExpiration = loginResult.Expiration;
            RefreshTokenExpiration = loginResult.RefreshTokenExpiration;

            // Set before saving, so OnIsAuthenticatedChange fires with true even if the following
            // save fails.
            IsAuthenticated = true;

            return Task.FromResult(TrySave(this));
        }
        
        private bool TryRestore()
        {
            lock (Locker)
            {
                try
                {
                    // Each value is read by blocking on its task, in the order of SetContext's
                    // parameters.
                    SetContext(
                        _storage.GetPropertyValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.Login)).GetAwaiter().GetResult(),
                        _storage.GetPropertyValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.AccessToken)).GetAwaiter().GetResult(),
                        _storage.GetPropertyValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.RefreshToken)).GetAwaiter().GetResult(),
                        _storage.GetPropertyValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.SecurityCode)).GetAwaiter().GetResult(),
                        _storage.GetPropertyDateValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.Expiration)).GetAwaiter().GetResult(),
                        _storage.GetPropertyDateValue(new AppSecurePropertyTypeModel(AppSecurePropertyType.RefreshTokenExpiration)).GetAwaiter().GetResult());
                }
                catch (Exception e)
                {
                    // Any failure ends here and makes the result false, including the Unauthorized
                    // exception SetContext throws for a missing value.
                    _debuggerService?.Log(e, nameof(TryRestore));
                    return false;
                }
            }

            return true;
        }

        public Task<bool> TryClearAsync()
        {
            lock (Locker)
            {
                try
                {
                    // The flags are reset first, so their callbacks fire with false before the
                    // tokens and login are cleared and before storage is wiped.
                    IsAuthenticated = false;
                    IsAuthorized = false;

                    AccessToken = null;
                    RefreshToken = null;
                    SecurityCode = null;
                    AccessTokenExpiration = null;
                    RefreshTokenExpiration = null;
                    // Raises OnLoginChanged only if a login was set before.
                    Login = null;
                    // The task result is whatever RemoveAllProperties reports.
                    return Task.FromResult(_storage.RemoveAllProperties());
                }
                catch (Exception e)
                {
                    _debuggerService.Log(e, nameof(TryClearAsync));
                    return Task.FromResult(false);
                }
            }
        }

        private bool TrySave(UserContext context)
        {
            lock (Locker)
            {
                try
                {
                    // Before writing, every stored key except WebViewCookies and
                    // CanteenAccessToken is removed. Those two survive a new login, while any
                    // other key not rewritten below ends up absent.
                    typeof(AppSecurePropertyType).GetEnumValues()
                        .Cast<AppSecurePropertyType>()
                        .Where(type => type is not AppSecurePropertyType.WebViewCookies and not AppSecurePropertyType.CanteenAccessToken)
                        .ForEach(type => _storage.RemoveProperty(new AppSecurePropertyTypeModel(type)));

                    _storage.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.AccessToken), context.AccessToken).GetAwaiter().GetResult();
                    _storage.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.RefreshToken), context.RefreshToken).GetAwaiter().GetResult();
                    _storage.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.SecurityCode), context.SecurityCode).GetAwaiter().GetResult();
                    // Both expiry writes use the DateTime? overload from
                    // SecureStorageServiceExtension, storing round-trip text that TryRestore reads
                    // back as dates.
                    _storage.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.Expiration), context.AccessTokenExpiration).GetAwaiter().GetResult();
                    _storage.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.RefreshTokenExpiration), context.RefreshTokenExpiration).GetAwaiter().GetResult();
                    _storage.SetProperty(new AppSecurePropertyTypeModel(AppSecurePropertyType.Login), context.Login).GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    _debuggerService.Log(e, nameof(TrySave));
                    return false;
                }
            }

            return true;
        }
        
        void SetContext(string login, string accessToken, string refreshToken, string securityCode,
            DateTime? accessTokenExpiration,
            DateTime? refreshTokenExpiration)
        {
            // Every value must be present. The first null throws an Unauthorized LogicException,
            // leaving fields assigned before it in place and IsAuthenticated unchanged. For
            // example, a stored login and access token with no refresh token set Login and
            // AccessToken, then throw. SecurityCode is required too, so a context saved without a
            // code fails to restore.
            Login = login ?? throw new LogicException(LogicExceptionType.Unauthorized);
            AccessToken = accessToken ?? throw new LogicException(LogicExceptionType.Unauthorized);
            RefreshToken = refreshToken ?? throw new LogicException(LogicExceptionType.Unauthorized);
            AccessTokenExpiration = accessTokenExpiration ?? throw new LogicException(LogicExceptionType.Unauthorized);
            RefreshTokenExpiration = refreshTokenExpiration ?? throw new LogicException(LogicExceptionType.Unauthorized);
            SecurityCode = securityCode ?? throw new LogicException(LogicExceptionType.Unauthorized);
            IsAuthenticated = true;
        }
    }
}
