/*
 * Realm-stored stories card holding its own stories in a list. Every property carries DoNotNotify,
 * so changing one raises no PropertyChanged.
 */
using System;
using System.Collections.Generic;
using PropertyChanged;
using Realms;

namespace SoltaRia.Definitions.DalModels
{
    /// <summary>
    /// A stored stories card with its stories.
    /// </summary>
    public class StoriesCardDalModel : RealmObject, ICacheableObject, IBaseDalModel
    {
        [PrimaryKey]
        [DoNotNotify]
        public string Id { get; set; }

        [DoNotNotify]
        public string Title { get; set; }

        [DoNotNotify]
        public string ImageUrl { get; set; }

        [DoNotNotify]
        public int Priority { get; set; }

        [DoNotNotify]
        public DateTimeOffset PublishDate { get; set; }

        [DoNotNotify]
        public DateTimeOffset? UpdateDate { get; set; }

        /// <summary>
        /// The list is get-only, so stories are added to or removed from it rather than replacing
        /// the list. Each story also records this card's Id in its StoriesCardId property.
        /// </summary>
        [DoNotNotify]
        public IList<StoryViewDalModel> StoriesViews { get; } = new List<StoryViewDalModel>();

        [DoNotNotify]
        public DateTimeOffset ExpiresAt { get; set; }

        [DoNotNotify]
        public string CacheKey { get; set; }
    }
}
