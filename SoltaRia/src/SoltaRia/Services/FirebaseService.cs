/*
 * Reads this device's push token from the platform service and compares it with the token and app
 * version kept in the properties storage, to tell whether the token has to be sent again. The
 * class only reads the stored values, so the check keeps answering true until something else saves
 * both the current token and the current app version.
 */
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.DependencyServices.Interfaces;

namespace SoltaRia.Services
{
    /// <summary>
    /// The push token of this device, taken from the platform.
    /// </summary>
    public class FirebaseService : IFirebaseService
    {
        private readonly IPlatformFirebaseService _platformFirebaseService;
        private readonly IPropertiesStorageService _propertiesStorageService;

        public FirebaseService(IPlatformFirebaseService platformFirebaseService, IPropertiesStorageService propertiesStorageService)
        {
            _platformFirebaseService = platformFirebaseService;
            _propertiesStorageService = propertiesStorageService;
        }

        #region -- IFirebaseService implementation --

        public Task<string?> GetFirebaseToken()
        {
            return _platformFirebaseService.GetFirebaseToken();
        }

        /// <summary>
        /// True when the token differs from the one last sent or was sent by another app version.
        /// </summary>
        public async Task<bool> IsTokenShouldBeUpdated()
        {
            var token = await GetFirebaseToken();
            var savedToken = _propertiesStorageService.GetStringPropertyValue(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseToken));
            var savedTokenAppVersion = _propertiesStorageService.GetStringPropertyValue(new AppStringPropertyTypeModel(AppStringPropertyType.SavedFirebaseTokenAppVersion));

            // Both are ordinal string comparisons: with an unchanged token but a different stored
            // app version, for example after an app update, the result is still true.
            return token != savedToken || savedTokenAppVersion != Config.AppVersion.ToString();
        }

        #endregion
    }
}
