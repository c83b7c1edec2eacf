/*
 * Holds one emergency news response, set once in the constructor and exposed read-only for
 * binding.
 */
using DataModel.Responses.News;

namespace SoltaRia.ViewModels.News.Items
{
    public class EmergencyNewsItemViewModel : BaseViewModel
    {
        public EmergencyNewsItemViewModel(EmergencyNewsItemResponse emergencyNewsItem)
        {
            EmergencyNewsItem = emergencyNewsItem;
        }

        public EmergencyNewsItemResponse EmergencyNewsItem { get; }
    }
}
