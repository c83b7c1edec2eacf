/*
 * A Realm-persisted cache record for one day off, keyed by Id. It stores the date together with a
 * cache key and an expiry time.
 */
using PropertyChanged;
using Realms;
using System;

namespace SoltaRia.Definitions.DalModels
{
    public class DayOffDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [Preserve]
        public DayOffDalModel()
        {
        }

        /// <summary>
        /// Sets only the cache fields. Id and DayOffDate stay at their defaults until they are
        /// assigned.
        /// </summary>
        public DayOffDalModel(string cacheKey, DateTime expiresAt)
        {
            CacheKey = cacheKey;
            ExpiresAt = expiresAt;
        }

        [PrimaryKey]
        [DoNotNotify]
        [Preserve]
        public string Id { get; set; }

        [DoNotNotify]
        [Preserve]
        public DateTimeOffset DayOffDate { get; set; }

        [DoNotNotify]
        [Preserve]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        [Preserve]
        public string CacheKey { get; set; }
    }
}
