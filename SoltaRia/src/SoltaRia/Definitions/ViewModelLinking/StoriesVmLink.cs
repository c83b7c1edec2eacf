using System.Collections.Generic;
using SoltaRia.ViewModels.Stories;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the stories page on one card of the given strip.
    /// </summary>
    public class StoriesVmLink
    {
        public StoriesVmLink(IEnumerable<StoryCardItemViewModel> storiesCardsItems, int startStoryCardIndex)
        {
            StoriesCardsItems = storiesCardsItems;
            StartStoryCardIndex = startStoryCardIndex;
        }

        public IEnumerable<StoryCardItemViewModel> StoriesCardsItems { get; }

        public int StartStoryCardIndex { get; }
    }
}
