/*
 * Realm-stored record of a user's name, login, job, phones and company, with ExpiresAt and
 * CacheKey for cache expiry. Every property is DoNotNotify, so PropertyChanged weaving adds no
 * change notifications.
 */
using Newtonsoft.Json;
using PropertyChanged;
using Realms;
using System;

namespace SoltaRia.Definitions.DalModels
{
    public class UserPhoneDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; }

        [DoNotNotify]
        public string Name { get; set; }

        [DoNotNotify]
        public string Login { get; set; }

        [DoNotNotify]
        public string Job { get; set; }

        /// <summary>
        /// Phone and IntPhone are Indexed, so Realm queries filtering on either number can use an
        /// index.
        /// </summary>
        [DoNotNotify]
        [Indexed]
        public string Phone { get; set; }

        [DoNotNotify]
        [Indexed]
        public string IntPhone { get; set; }

        /// <summary>
        /// Nullable, so a record without a company id stores null rather than 0.
        /// </summary>
        [DoNotNotify]
        public int? CompanyId { get; set; }

        [DoNotNotify]
        public string Company { get; set; }

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }
    }
}
