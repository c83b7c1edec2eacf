/*
 * Keeps a list of Cookie objects as one JSON string in a single secure-storage property,
 * WebViewCookies, and reads it back. Each platform subclass supplies how to clear its own cookies.
 */
using DataModel.Definitions.Extensions;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TalvoNex.Core.Definitions.Models;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.DependencyServices.Interfaces;

namespace SoltaRia.DependencyServices.Base
{
    public abstract class BasePlatformCookiesService : IPlatformCookiesService
    {
        #region Fields

        protected ISecureStorageService SecureStorageService { get; }

        /// <summary>
        /// The store, read and remove methods all build their key from this one property type, so
        /// they all work on the same stored entry.
        /// </summary>
        protected static AppSecurePropertyType CookiesPropertyType => AppSecurePropertyType.WebViewCookies;
        
        #endregion


        #region Interface implementation

        public BasePlatformCookiesService(ISecureStorageService secureStorageService)
        {
            SecureStorageService = secureStorageService;
        }

        public abstract Task ClearAllCookiesAsync();

        public async Task<IEnumerable<Cookie>> GetStoredCookiesAsync()
        {
            var cookiesStringJson =
                await SecureStorageService.GetPropertyValue(new AppSecurePropertyTypeModel(CookiesPropertyType));
            // When storage returns null because nothing is stored, the null-conditional skips
            // deserialising and the method returns null, not an empty sequence.
            return cookiesStringJson?.DeserializeOrDefault<IEnumerable<Cookie>>();
        }

        public Task StoreCookiesAsync(IEnumerable<Cookie> cookies)
        {
            // The whole list is written as one JSON string, so one call stores the full set of
            // cookies.
            var cookiesStringJson = JsonConvert.SerializeObject(cookies);
            
            return SecureStorageService.SetProperty(new AppSecurePropertyTypeModel(CookiesPropertyType),
                cookiesStringJson);
        }

        /// <summary>
        /// This only removes the stored JSON copy. Clearing the platform's live cookies is left to
        /// ClearAllCookiesAsync.
        /// </summary>
        public void RemoveStoredCookies() =>
            SecureStorageService.RemoveProperty(new AppSecurePropertyTypeModel(CookiesPropertyType));

        #endregion
    }
}
