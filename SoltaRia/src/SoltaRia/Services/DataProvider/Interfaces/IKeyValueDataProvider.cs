/*
 * Reads one key-value record by key, optionally under a cache key, and writes a batch of records,
 * both synchronously.
 */
using System.Collections.Generic;
using SoltaRia.Definitions.DalModels;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    public interface IKeyValueDataProvider
    {
        KeyValueDalModel GetKeyValue(string key, string cacheKey = null);
        void SetKeyValues(IEnumerable<KeyValueDalModel> keyValue);
    }
}
