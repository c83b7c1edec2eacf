/*
 * A collection of comment items that is itself the group: Comments returns this same instance,
 * MainGroupComment is held separately, and IsGroupElementsVisible is a reactive flag.
 */
using System.Collections.ObjectModel;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.News.Items
{
    public class NewsDetailsCommentGroupItemViewModel : ObservableCollection<NewsCommentItemViewModel>
    {
        [Reactive]
        public bool IsGroupElementsVisible { get; set; }

        public NewsCommentItemViewModel MainGroupComment { get; set; }

        public ObservableCollection<NewsCommentItemViewModel> Comments => this;
    }
}
