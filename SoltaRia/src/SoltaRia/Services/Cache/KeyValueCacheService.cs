/*
 * Caches KeyValueDalModel rows with the base expiry and key rules, supplying only its repository
 * and clock.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class KeyValueCacheService : CacheService<KeyValueDalModel>
    {
        public KeyValueCacheService(IBaseRepository<KeyValueDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
