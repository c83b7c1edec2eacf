/*
 * Applies the shared cache logic to EmergencyNewsDalModel and only hands the repository and
 * date-time service to the base.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class EmergencyNewsCacheService : CacheService<EmergencyNewsDalModel>
    {
        public EmergencyNewsCacheService(IBaseRepository<EmergencyNewsDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
