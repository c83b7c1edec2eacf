/*
 * Repository for StoryViewDalModel records, using the supplied main-thread Realm and the default
 * database file on other threads.
 */
using System;
using SoltaRia.Dal.Repositories;
using SoltaRia.Definitions.DalModels;
using Realms;

namespace SoltaRia.DAL.Repositories
{
    public class StoriesViewRepository : BaseRepository<StoryViewDalModel>
    {
        public StoriesViewRepository(Lazy<Realm> db) : base(db)
        {
        }
    }
}
