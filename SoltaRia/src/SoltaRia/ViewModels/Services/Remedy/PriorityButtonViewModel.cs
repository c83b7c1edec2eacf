/*
 * Backs one priority filter button. Its style, its click command and the priority it filters by
 * can each be set, and each setter raises a change notification under its own property name only.
 * The button text is derived from the current priority value.
 */
using System.Windows.Input;
using DataModel.Enums.Remedy;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.Remedy
{
    public class PriorityButtonViewModel : BaseViewModel
    {
        private Style _priorityButtonStyle;
        public Style PriorityButtonStyle
        {
            get => _priorityButtonStyle;
            set
            {
                _priorityButtonStyle = value;
                OnPropertyChanged(nameof(PriorityButtonStyle));
            }
        }

        /// <summary>
        /// Recomputed on every read from GetEnumDescription of FilterCommandParameter; no change
        /// notification is raised under this name.
        /// </summary>
        public string PriorityButtonText => FilterCommandParameter.GetEnumDescription();

        private ICommand _priorityFilterClicked;
        public ICommand PriorityFilterClicked
        {
            get => _priorityFilterClicked;
            set
            {
                _priorityFilterClicked = value;
                OnPropertyChanged(nameof(PriorityFilterClicked));
            }
        }

        private RemedyPriorityType _filterCommandParameter;
        public RemedyPriorityType FilterCommandParameter
        {
            get => _filterCommandParameter;
            set
            {
                _filterCommandParameter = value;
                OnPropertyChanged(nameof(FilterCommandParameter));
            }
        }

        public PriorityButtonViewModel() { }
    }
}
