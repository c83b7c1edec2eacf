/*
 * Specializes the generic cache for PushNotificationDalModel; all reading, writing and expiry
 * behaviour comes from the base class.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class PushNotificationsCacheService : CacheService<PushNotificationDalModel>
    {
        public PushNotificationsCacheService(IBaseRepository<PushNotificationDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
