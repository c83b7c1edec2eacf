/*
 * Backs one status filter button: a style that raises a change notice when set, a label built from
 * the status, and a tap command with that status as its parameter.
 */
using System.Windows.Input;
using DataModel.Enums.Remedy;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Remedy
{
    /// <summary>
    /// A status filter button of the Remedy list (the status twin of PriorityButtonViewModel).
    /// </summary>
    public class StatusButtonViewModel : BaseViewModel
    {
        private Style _statusButtonStyle;
        public Style StatusButtonStyle
        {
            get => _statusButtonStyle;
            set
            {
                _statusButtonStyle = value;
                OnPropertyChanged(nameof(StatusButtonStyle));
            }
        }

        /// <summary>
        /// Computed on each read with no change notice, so changing FilterCommandParameter later
        /// won't refresh a bound label.
        /// </summary>
        public string StatusButtonText => FilterCommandParameter.GetEnumDescription();

        public ICommand StatusFilterClicked { get; set; }

        public RemedyStatusType FilterCommandParameter { get; set; }
    }
}
