/*
 * Repository for EasterEggDalModel records, using the supplied main-thread Realm and the default
 * database file on other threads.
 */
namespace SoltaRia.DAL.Repositories
{
    using SoltaRia.Dal.Repositories;
    using SoltaRia.Definitions.DalModels;
    using System;
    using Realms;

    public class EasterEggRepository : BaseRepository<EasterEggDalModel>
    {
        public EasterEggRepository(Lazy<Realm> db) : base(db)
        {
        }
    }
}
