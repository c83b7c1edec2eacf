/*
 * Base class for report list items: subclasses set the date, description and creation time, the
 * owner assigns the tap command, and setting the seen flag always raises a change notification.
 */
using System;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Reports
{
    public abstract class BaseReportItemViewModel : BaseViewModel
    {
        #region Public Properties
        public ICommand TapCommand { get; set; }

        public bool IsSeen
        {
            get => _isSeen;
            set
            {
                _isSeen = value;
                OnPropertyChanged(nameof(IsSeen));
            }
        }

        public DateTime Date { get; protected set; }
        
        public string Description { get; protected set; }

        public DateTime CreatedAt { get; protected set; }
        #endregion

        #region Private Attributes

        private bool _isSeen;
        #endregion
    }
}
