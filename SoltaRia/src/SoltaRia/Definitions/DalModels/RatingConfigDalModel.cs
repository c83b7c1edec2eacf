using System;
using PropertyChanged;
using Realms;

namespace SoltaRia.Definitions.DalModels
{
    /// <summary>
    /// The stored rate-app settings from the mobile application config; one record with Id "default".
    /// </summary>
    public class RatingConfigDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; } = "default";

        [DoNotNotify]
        public int NonRateableDaysInterval { get; set; }

        [DoNotNotify]
        public int RateableDaysInterval { get; set; }

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }
    }
}
