/*
 * Repository for push notification records kept in their own database file, named
 * "push-notifications" unless another name is given. The main-thread instance opens lazily on
 * first use there, and each construction compacts the file.
 */
using System;
using SoltaRia.Dal.Repositories;
using SoltaRia.Definitions.DalModels;
using Realms;

namespace SoltaRia.DAL.Repositories
{
    public class PushNotificationsRepository : BaseRepository<PushNotificationDalModel>
    {
        public const string DEFAULT_DATABASE_FILE_NAME = "push-notifications";

        private readonly string _databaseFileName;

        protected override string DbFileName => _databaseFileName;

        public PushNotificationsRepository()
            : this(DEFAULT_DATABASE_FILE_NAME)
        {
        }

        public PushNotificationsRepository(string databaseFileName)
            : base(new Lazy<Realm>(() => CreateDatabaseInstance(databaseFileName)))
        {
            // The null check runs after the base constructor, which only stores the lazy factory.
            _databaseFileName = databaseFileName ?? throw new ArgumentException(nameof(databaseFileName));

            // "push-notifications" has no "-vers" part, so compaction deletes no sibling files.
            CompactDatabaseFile(DbFileName);
        }
    }
}
