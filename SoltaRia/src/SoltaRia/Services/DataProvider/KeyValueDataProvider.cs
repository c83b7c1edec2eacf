using System.Collections.Generic;
using System.Linq;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;

namespace SoltaRia.Services.DataProvider
{
    /// <summary>
    /// Text values stored under a key, optionally grouped by a cache key.
    /// </summary>
    public class KeyValueDataProvider : IKeyValueDataProvider
    {
        private readonly ICacheService<KeyValueDalModel> _keyValueCacheService;

        public KeyValueDataProvider(ICacheService<KeyValueDalModel> keyValueCacheService)
        {
            _keyValueCacheService = keyValueCacheService;
        }

        /// <summary>
        /// Null when the key is absent or its value has expired.
        /// </summary>
        public KeyValueDalModel GetKeyValue(string key, string cacheKey = null)
        {
            var keyValues = cacheKey == null
                ? _keyValueCacheService.TryGetData(item => item.Key == key)
                : _keyValueCacheService.TryGetData(cacheKey, item => item.Key == key);

            return keyValues?.FirstOrDefault();
        }

        /// <summary>
        /// Replaces the given keys only; other keys of the same cache key stay.
        /// </summary>
        public void SetKeyValues(IEnumerable<KeyValueDalModel> keyValue)
        {
            _keyValueCacheService.UpsertData(keyValue);
        }
    }
}
