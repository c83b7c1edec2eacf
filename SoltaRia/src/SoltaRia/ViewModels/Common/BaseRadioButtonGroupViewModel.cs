/*
 * Groups radio-button view models under a title and listens to each button's IsChecked changes. It
 * re-raises each change as CheckedRadioButtonChanged, carrying the other checked button, if any,
 * and the one that changed. Unlike the checkbox group, it never unchecks the other buttons itself.
 * CheckedRadioButton returns the first checked item, or null when none is checked.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using SoltaRia.Definitions.EventArguments;

namespace SoltaRia.ViewModels.Common
{
    public class BaseRadioButtonGroupViewModel : BaseViewModel
    {
        public event EventHandler<CheckedRadioButtonChangedEventArgs> CheckedRadioButtonChanged;

        public BaseRadioButtonGroupViewModel(IEnumerable<BaseRadioButtonViewModel> radioButtons, string title)
        {
            RadioButtons = radioButtons ?? throw new ArgumentNullException(nameof(radioButtons));
            Title        = title;
        }

        private IEnumerable<BaseRadioButtonViewModel> _radioButtons;
        public IEnumerable<BaseRadioButtonViewModel> RadioButtons
        {
            get => _radioButtons;
            private set
            {
                _radioButtons = value;
                OnPropertyChanged(nameof(RadioButtons));

                // The setter both stores the list and subscribes to it; since the setter is
                // private, only the constructor runs it.
                if (_radioButtons?.Any() == true)
                {
                    foreach (var radioButton in _radioButtons)
                    {
                        //чтобы гарантированно биндинг был только на 1 подписку
                        radioButton.PropertyChanged -= RadioButtonPropertyChanged;
                        radioButton.PropertyChanged += RadioButtonPropertyChanged;
                    }
                }
            }
        }

        public string Title { get; set; }

        public BaseRadioButtonViewModel CheckedRadioButton => _radioButtons.FirstOrDefault(radioButton => radioButton.IsChecked);

        public bool IsLast { get; set; }

        public void Reset()
        {
            if (_radioButtons?.Any() == true)
            {
                foreach (var radioButton in _radioButtons)
                {
                    //чтобы гарантированно биндинг был только на 1 подписку
                    radioButton.PropertyChanged -= RadioButtonPropertyChanged;
                    // Because the handler is detached around this assignment, Reset raises no
                    // CheckedRadioButtonChanged events.
                    radioButton.IsChecked       =  false;
                    radioButton.PropertyChanged += RadioButtonPropertyChanged;
                }
            }
        }
        
        private void RadioButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(BaseRadioButtonViewModel.IsChecked) || !(sender is BaseRadioButtonViewModel radioButtonVm) || _radioButtons?.Any() != true)
                return;

            // The event fires on both checking and unchecking. Example: with A checked, checking B
            // reports from A to B; if A is then cleared, the handler runs for A and reports from B
            // to A.
            var fromRadioButton =
                _radioButtons
                   .FirstOrDefault(radioButton => !ReferenceEquals(radioButton, radioButtonVm) && radioButton.IsChecked);
            CheckedRadioButtonChanged?.Invoke(this, new CheckedRadioButtonChangedEventArgs(fromRadioButton, radioButtonVm));
        }
    }
}
