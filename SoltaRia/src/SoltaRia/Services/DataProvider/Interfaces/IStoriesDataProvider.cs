/*
 * Local store of stories cards. UpdateStoriesCardsAsync takes cards from a response and
 * GetStoriesCards returns the stored ones. MarkStoriesViewAsShown records a story view, and
 * DeleteStoriesCards removes the cards.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaRia.Definitions.DalModels;
using DataModel.Responses.Stories;

namespace SoltaRia.Services.DataProvider.Interfaces
{
    public interface IStoriesDataProvider
    {
        void DeleteStoriesCards();

        Task UpdateStoriesCardsAsync(IEnumerable<StoriesCard> responseCards);

        IEnumerable<StoriesCardDalModel> GetStoriesCards();
        void MarkStoriesViewAsShown(StoryViewDalModel storyView);
    }
}
