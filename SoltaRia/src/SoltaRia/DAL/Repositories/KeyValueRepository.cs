/*
 * Repository for KeyValueDalModel records, using the supplied main-thread Realm and the default
 * database file on other threads.
 */
using System;
using SoltaRia.Dal.Repositories;
using SoltaRia.Definitions.DalModels;
using Realms;

namespace SoltaRia.DAL.Repositories
{
    public class KeyValueRepository : BaseRepository<KeyValueDalModel>
    {
        public KeyValueRepository(Lazy<Realm> db) : base(db)
        {
        }
    }
}
