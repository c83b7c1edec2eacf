/*
 * Binds the generic cache service to DayOffDalModel and passes its repository and clock straight
 * to the base class.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class DaysOffCacheService : CacheService<DayOffDalModel>
    {
        public DaysOffCacheService(IBaseRepository<DayOffDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
