/*
 * Realm-stored story of a stories card, holding its schedule, display time and link, plus the
 * local IsShown flag.
 */
using System;
using PropertyChanged;
using Realms;

namespace SoltaRia.Definitions.DalModels
{
    /// <summary>
    /// A stored story of a stories card, with the local "shown" flag.
    /// </summary>
    public class StoryViewDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; }

        /// <summary>
        /// Holds the owning card's Id as text, so the story refers to the card by that value, not
        /// by an object reference.
        /// </summary>
        [DoNotNotify]
        public string StoriesCardId { get; set; }

        [DoNotNotify]
        public int Priority { get; set; }

        [DoNotNotify]
        public DateTimeOffset PublishDate { get; set; }

        [DoNotNotify]
        public DateTimeOffset? UpdateDate { get; set; }

        [DoNotNotify]
        public DateTimeOffset? FinishDate { get; set; }

        [DoNotNotify]
        public bool OpenOnStart { get; set; }

        [DoNotNotify]
        public int StoriesViewTimeInSeconds { get; set; }

        [DoNotNotify]
        public string Url { get; set; }

        /// <summary>
        /// The only property without DoNotNotify, so it alone raises PropertyChanged when set; a
        /// bound view can react when a story is marked shown.
        /// </summary>
        public bool IsShown { get; set; }

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }
    }
}
