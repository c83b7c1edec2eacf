/*
 * Gives StoriesCardDalModel the shared cache behaviour by passing its repository and clock to the
 * base constructor.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class StoriesCardCacheService : CacheService<StoriesCardDalModel>
    {
        public StoriesCardCacheService(IBaseRepository<StoriesCardDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
