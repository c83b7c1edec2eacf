/*
 * A named observable collection of discount items: the constructor copies the given items in, and
 * GroupName labels the group.
 */
using System.Collections.ObjectModel;

namespace SoltaRia.ViewModels.News.Items
{
    public class DiscountGroupViewModel : ObservableCollection<DiscountItemViewModel>
    {
        public DiscountGroupViewModel(string groupName, ObservableCollection<DiscountItemViewModel> items) : base(items)
        {
            GroupName = groupName;
        }

        public string GroupName { get; }
    }
}
