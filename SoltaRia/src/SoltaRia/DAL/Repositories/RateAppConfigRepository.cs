/*
 * Repository for RatingConfigDalModel records, using the supplied main-thread Realm and the
 * default database file on other threads.
 */
using System;
using SoltaRia.Dal.Repositories;
using SoltaRia.Definitions.DalModels;
using Realms;

namespace SoltaRia.DAL.Repositories
{
    public class RateAppConfigRepository : BaseRepository<RatingConfigDalModel>
    {
        public RateAppConfigRepository(Lazy<Realm> db) : base(db)
        {
        }
    }
}
