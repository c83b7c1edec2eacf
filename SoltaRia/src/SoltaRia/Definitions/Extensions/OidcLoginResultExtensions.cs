namespace SoltaRia.Definitions.Extensions
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using Autofac;

    using IdentityModel.OidcClient;
    using IdentityModel.OidcClient.Results;

    using TalvoNex.Core.Services.Interfaces;

    using SoltaRia.Containers;

    /// <summary>
    /// Указывает расширяющие методы для успешного результата аутентификации в keycloak.
    /// </summary>
    public static class OidcLoginResultExtensions
    {
        /// <summary>
        /// Определение окончания периода действия токена обновления Keycloak.
        /// </summary>
        /// <param name="loginResult">Успешный результат аутентификации в keycloak.</param>
        /// <returns>Дата окончания периода действия токена или null.</returns>
        public static Task<DateTime?> GetRefreshTokenExpirationAsync(this LoginResult loginResult)
        {
            // A null loginResult throws here, before the guarded helper runs.
            return GetExpirationAsync(loginResult.RefreshToken);
        }

        /// <summary>
        /// Определение окончания периода действия токена обновления Keycloak.
        /// </summary>
        /// <param name="refreshResult">Обновленный успешный результат аутентификации в keycloak.</param>
        /// <returns>Дата окончания периода действия токена или null.</returns>
        public static Task<DateTime?> GetRefreshTokenExpirationAsync(this RefreshTokenResult refreshResult)
        {
            return GetExpirationAsync(refreshResult.RefreshToken);
        }

        /// <summary>
        /// Определение окончания периода действия токена обновления Keycloak.
        /// </summary>
        /// <param name="token">Токен обновления keycloak.</param>
        /// <returns>Дата окончания периода действия токена или null.</returns>
        private static async Task<DateTime?> GetExpirationAsync(string token)
        {
            try
            {
                // A missing token returns null without logging.
                if (string.IsNullOrEmpty(token))
                {
                    return null;
                }

                // The token is read without any signature or lifetime check; only its claims are
                // needed.
                var jwtToken = await new NoValidationIdentityTokenValidator().ValidateAsync(token, new OidcClientOptions());

                // A missing exp claim leaves null, and long.Parse then throws, which ends up in
                // the catch and returns null.
                var expClaimValue = jwtToken.User?.Claims?.FirstOrDefault(claim => claim.Type == "exp")?.Value;
                var expSeconds = long.Parse(expClaimValue);

                // exp is seconds since the Unix epoch in UTC: 1700000000 gives 2023-11-14 22:13:20
                // UTC.
                var expDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(expSeconds);
                return expDateTime;
            }
            catch (Exception e)
            {
                // Every failure is logged if a container and logger are available, and is reported
                // to the caller only as null.
                IocInitializer.Container?.Resolve<IDebuggerService>()?.Log(e, nameof(GetExpirationAsync));

                return null;
            }
        }
    }
}
