/*
 * Wraps one stories card, keeping the story to resume at and reporting whether all its stories
 * have been shown.
 */
using System.Linq;
using SoltaRia.Definitions.DalModels;

namespace SoltaRia.ViewModels.Stories
{
    public class StoryCardItemViewModel : BaseViewModel
    {
        public StoryCardItemViewModel(StoriesCardDalModel storyCard) => StoryCard = storyCard;

        public StoriesCardDalModel StoryCard { get; }

        /// <summary>
        /// The stories view model reads null as 0.
        /// </summary>
        public int? StartStoryIndex { get; set; }

        /// <summary>
        /// False when there is no story list; an empty list counts as shown.
        /// </summary>
        public bool IsStoryCardShown =>
            StoryCard.StoriesViews is { } storyViews &&
            storyViews.All(view => view.IsShown);

        public void OnStoryShow() => OnPropertyChanged(nameof(IsStoryCardShown));
    }
}
