/*
 * Realm-stored record, keyed by Id, of when the user was last asked to rate the app and whether
 * they did, plus ExpiresAt and CacheKey for cache expiry.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Realms;
using System;
using PropertyChanged;
using SoltaRia.Definitions.DalModels;

namespace SoltaRia.Definitions.DalModels
{
    public class UserRateAppDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; }

        [DoNotNotify]
        public DateTimeOffset LastRateRequestDate { get; set; }

        [DoNotNotify]
        public bool DidRate { get; set; }

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }
    }
}
