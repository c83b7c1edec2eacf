/*
 * Wraps one available time, converted to local time, with a selection flag that raises change
 * notification through SetProperty.
 */
using System;

namespace SoltaRia.ViewModels.Services.HR.Covid
{
    public class AvailableTimeItemViewModel : BaseViewModel
    {
        private bool _isSelected;

        public AvailableTimeItemViewModel(DateTime time)
        {
            Time = time.ToLocalTime();
        }

        public DateTime Time { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }
}
