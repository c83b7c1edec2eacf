using System;
using PropertyChanged;
using Realms;

namespace SoltaRia.Definitions.DalModels
{
    /// <summary>
    /// A stored text value under a key; the key is the record Id.
    /// </summary>
    public class KeyValueDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; }

        /// <summary>
        /// Same as Id.
        /// </summary>
        public string Key
        {
            get => Id;
            set => Id = value;
        }

        [DoNotNotify]
        public string Value { get; set; }

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }
    }
}
