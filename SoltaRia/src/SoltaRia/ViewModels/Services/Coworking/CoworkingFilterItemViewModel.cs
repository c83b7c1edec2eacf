/*
 * Represents one selectable coworking filter option: a fixed filter type whose title comes from
 * its enum description, plus a reactive checked flag that the constructor seeds and bindings can
 * toggle.
 */
using TalvoNex.Extensions;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Coworking
{
    public class CoworkingFilterItemViewModel : BaseViewModel
    {
        public CoworkingFilterItemViewModel(CoworkingItemFilterType filterType, bool isChecked = false)
        {
            FilterType = filterType;
            IsChecked = isChecked;
        }

        #region Properties

        public CoworkingItemFilterType FilterType { get; }

        public string Title => FilterType.GetEnumDescription();

        [Reactive]
        public bool IsChecked { get; set; }

        #endregion
    }
}
