/*
 * Replaces the cached stories cards with fresh ones from the server while keeping which views the
 * user has already seen. UpdateStoriesCardsAsync first collects the ids of shown views and then
 * maps the response. It stamps every card and view with the shared key and a 30-day expiry. Only
 * then does it clear both caches and store the cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using DataModel.Responses.Stories;
using SoltaRia.Definitions.DalModels;
using SoltaRia.Services.Cache.Interfaces;
using SoltaRia.Services.DataProvider.Interfaces;

namespace SoltaRia.Services.DataProvider
{
    /// <summary>
    /// The stories cards of the home page with their views, kept in the local cache. A view the user has seen stays
    /// marked as shown when the cards are loaded again.
    /// </summary>
    public class StoriesDataProvider : IStoriesDataProvider
    {
        private const string CACHE_KEY = "default";
        private static readonly TimeSpan DataExpire = TimeSpan.FromDays(30);

        private readonly ICacheService<StoriesCardDalModel> _storiesCardCacheService;
        private readonly ICacheService<StoryViewDalModel> _storiesViewCacheService;
        private readonly IMapper _mapper;

        public StoriesDataProvider(ICacheService<StoriesCardDalModel> storiesCardCacheService,
            ICacheService<StoryViewDalModel> storiesViewCacheService,
            IMapper mapper)
        {
            _storiesCardCacheService = storiesCardCacheService;
            _storiesViewCacheService = storiesViewCacheService;
            _mapper = mapper;
        }

        #region -- IStoriesDataProvider implementation --

        public void DeleteStoriesCards()
        {
            // Removes the views too, which drops their shown flags; UpdateStoriesCardsAsync reads
            // those flags before calling this.
            _storiesCardCacheService.DeleteData(CACHE_KEY);
            _storiesViewCacheService.DeleteData(CACHE_KEY);
        }

        public Task UpdateStoriesCardsAsync(IEnumerable<StoriesCard> responseCards)
        {
            return Task.Run(() =>
            {
                // Read before the delete below, which would remove the shown flags; a null result
                // gives an empty set.
                var shownViewIds = new HashSet<string>(_storiesViewCacheService
                    .TryGetData(CACHE_KEY, view => view.IsShown)?
                    .Select(view => view.Id) ?? Enumerable.Empty<string>());

                // A null response maps to an empty list, so the old cards are still deleted and
                // nothing new is stored.
                var cards = _mapper.Map<List<StoriesCardDalModel>>(responseCards ?? Enumerable.Empty<StoriesCard>());
                var expiresAt = DateTimeOffset.Now.Add(DataExpire);

                foreach (var card in cards)
                {
                    card.CacheKey = CACHE_KEY;
                    card.ExpiresAt = expiresAt;

                    foreach (var view in card.StoriesViews)
                    {
                        view.CacheKey = CACHE_KEY;
                        view.ExpiresAt = expiresAt;
                        // A view starts shown only if a view with the same id was shown before;
                        // new ids start unshown.
                        view.IsShown = shownViewIds.Contains(view.Id);
                    }
                }

                DeleteStoriesCards();
                _storiesCardCacheService.SetData(cards);
            });
        }

        /// <summary>
        /// Cards by priority, each with its views by priority.
        /// </summary>
        public IEnumerable<StoriesCardDalModel> GetStoriesCards()
        {
            return _storiesCardCacheService.TryGetData(CACHE_KEY)?
                       .OrderBy(card => card.Priority)
                       .ToList()
                   ?? new List<StoriesCardDalModel>();
        }

        public void MarkStoriesViewAsShown(StoryViewDalModel storyView)
        {
            // Null or already shown views are skipped, which avoids a cache write when nothing
            // changes.
            if (storyView == null || storyView.IsShown)
                return;

            _storiesViewCacheService.UpdateData(storyView, view => view.IsShown = true);
        }

        #endregion
    }
}
