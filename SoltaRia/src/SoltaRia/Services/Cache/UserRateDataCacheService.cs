/*
 * Applies the generic cache logic to UserRateAppDalModel and passes both dependencies to the base
 * unchanged.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class UserRateDataCacheService : CacheService<UserRateAppDalModel>
    {
        public UserRateDataCacheService(IBaseRepository<UserRateAppDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
