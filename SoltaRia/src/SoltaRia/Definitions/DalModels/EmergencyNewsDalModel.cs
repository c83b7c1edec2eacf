/*
 * Describes one emergency news item stored in a Realm database. NewsId only reads and writes Id,
 * so both names refer to the same primary key. Each stored field is marked DoNotNotify, so
 * PropertyChanged weaving raises no change events for it.
 */
using System;
using PropertyChanged;
using Realms;

namespace SoltaRia.Definitions.DalModels
{
    /// <summary>
    /// A stored emergency news item; the news id is the record Id.
    /// </summary>
    public class EmergencyNewsDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        /// <summary>
        /// Realm requires primary keys to be unique, so two stored news items cannot share a news
        /// id.
        /// </summary>
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; }

        /// <summary>
        /// Same as Id.
        /// </summary>
        public string NewsId
        {
            get => Id;
            set => Id = value;
        }

        [DoNotNotify]
        public string Status { get; set; }

        [DoNotNotify]
        public DateTimeOffset DateCreated { get; set; }

        [DoNotNotify]
        public DateTimeOffset? DateUpdated { get; set; }

        [DoNotNotify]
        public string Title { get; set; }

        [DoNotNotify]
        public string Description { get; set; }

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }
    }
}
