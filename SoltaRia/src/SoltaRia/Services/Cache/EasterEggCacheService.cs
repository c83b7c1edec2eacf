/*
 * Gives EasterEggDalModel the base cache behaviour, forwarding both dependencies unchanged and
 * adding nothing.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class EasterEggCacheService : CacheService<EasterEggDalModel>
    {
        public EasterEggCacheService(IBaseRepository<EasterEggDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
