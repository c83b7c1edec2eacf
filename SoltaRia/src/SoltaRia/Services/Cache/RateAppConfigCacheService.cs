/*
 * Caches RatingConfigDalModel through the base service and forwards the repository and date-time
 * service with no extra members.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class RateAppConfigCacheService : CacheService<RatingConfigDalModel>
    {
        public RateAppConfigCacheService(IBaseRepository<RatingConfigDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
