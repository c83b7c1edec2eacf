/*
 * Repository for EmergencyNewsDalModel records, using the supplied main-thread Realm and the
 * default database file on other threads.
 */
using System;
using SoltaRia.Dal.Repositories;
using SoltaRia.Definitions.DalModels;
using Realms;

namespace SoltaRia.DAL.Repositories
{
    public class EmergencyNewsRepository : BaseRepository<EmergencyNewsDalModel>
    {
        public EmergencyNewsRepository(Lazy<Realm> db) : base(db)
        {
        }
    }
}
