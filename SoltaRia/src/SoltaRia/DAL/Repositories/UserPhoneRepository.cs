/*
 * Repository for user phone records in a separate file, phone-local-vers2. Each construction
 * compacts that file and deletes other phone-local*.realm versions.
 */
using System;
using SoltaRia.Dal.Repositories;
using SoltaRia.Definitions.DalModels;
using Realms;

namespace SoltaRia.DAL.Repositories
{
    public class UserPhoneRepository : BaseRepository<UserPhoneDalModel>
    {
        protected override string DbFileName => PhoneDbName;

        private static string PhoneDbName => $"phone-local{GetDbFileNameVersionPart("2")}";

        public UserPhoneRepository() : base(new Lazy<Realm>(() => CreateDatabaseInstance(PhoneDbName)))
        {
            CompactDatabaseFile(PhoneDbName);
        }
    }
}
