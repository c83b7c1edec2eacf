/*
 * Specializes the generic cache for StoryViewDalModel and adds nothing beyond the forwarded
 * dependencies.
 */
using SoltaRia.Dal.Repositories.Interfaces;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.Services.Cache
{
    public class StoriesViewCacheService : CacheService<StoryViewDalModel>
    {
        public StoriesViewCacheService(IBaseRepository<StoryViewDalModel> repository, IDateTimeService dateTimeService)
            : base(repository, dateTimeService)
        {
        }
    }
}
