/*
 * Caches UserPhoneDalModel records with the base expiry and key rules, supplying only the
 * repository and clock.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class UserPhoneCacheService : CacheService<UserPhoneDalModel>
    {
        public UserPhoneCacheService(IBaseRepository<UserPhoneDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
