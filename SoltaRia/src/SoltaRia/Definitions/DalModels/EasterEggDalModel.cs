/*
 * A Realm-persisted record of an easter egg, covering its start date, activation type, content and
 * how often it has been shown, plus a cache key and expiry. Both enums are stored as int columns
 * and exposed through typed wrapper properties.
 */
using DataModel.Enums.EasterEggs;
using PropertyChanged;
using Realms;
using System;

namespace SoltaRia.Definitions.DalModels
{
    public class EasterEggDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [PrimaryKey]
        [DoNotNotify]
        [Preserve]
        public string Id { get; set; }

        [DoNotNotify]
        [Preserve]
        public int ActivationType { get; set; }

        /// <summary>
        /// Reads and writes through ActivationType, so the enum is not a column of its own. An int
        /// with no named member still casts without error.
        /// </summary>
        public EasterEggActivationType ActivationTypeEnum
        {
            get => (EasterEggActivationType) ActivationType;
            set => ActivationType = (int)value;
        }

        [DoNotNotify]
        [Preserve]
        public DateTimeOffset StartDate { get; set; }


        [Obsolete("Lottie not supported anymore")]
        [DoNotNotify]
        [Preserve]
        public string Animation { get; set; }

        [DoNotNotify]
        [Preserve]
        public int ContentType { get; set; }

        /// <summary>
        /// Uses the same int-backed pattern as ActivationTypeEnum, over ContentType.
        /// </summary>
        public EasterEggContentType ContentTypeEnum
        {
            get => (EasterEggContentType) ContentType;
            set => ContentType = (int)value;
        }

        [DoNotNotify]
        [Preserve]
        public string Content { get; set; }


        [DoNotNotify]
        [Preserve]
        public DateTimeOffset UpdatedAt { get; set; }

        [DoNotNotify]
        [Preserve]
        public bool IsShown { get; set; }

        [DoNotNotify]
        [Preserve]
        public DateTimeOffset? LastShow { get; set; }

        [DoNotNotify]
        [Preserve]
        public int Impressions { get; set; }


        [DoNotNotify]
        [Preserve]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        [Preserve]
        public string CacheKey { get; set; }

        /// <summary>
        /// Parameterless constructor kept for Realm, which creates instances itself when it reads
        /// objects.
        /// </summary>
        [Preserve]
        public EasterEggDalModel()
        {
        }
    }
}
