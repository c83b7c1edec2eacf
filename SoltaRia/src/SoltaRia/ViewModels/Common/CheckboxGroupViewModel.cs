/*
 * Makes a set of checkbox view models act as a single choice: checking one clears the rest and
 * raises CheckedCheckboxChanged, and the last checked box cannot be cleared. Subscriptions are
 * attached when the constructor sets the list. Reset detaches them while it clears every box, so
 * the reset itself triggers neither rule.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using SoltaRia.Definitions.EventArguments;

namespace SoltaRia.ViewModels.Common
{
    public class CheckboxGroupViewModel : BaseViewModel
    {
        public event EventHandler<CheckedCheckboxChangedEventArgs> CheckedCheckboxChanged;

        public CheckboxGroupViewModel(IEnumerable<CheckboxViewModel> checkboxes)
        {
            Checkboxes = checkboxes ?? throw new ArgumentNullException(nameof(checkboxes));
        }

        private IEnumerable<CheckboxViewModel> _checkboxes;
        public IEnumerable<CheckboxViewModel> Checkboxes
        {
            get => _checkboxes;
            private set
            {
                _checkboxes = value;
                OnPropertyChanged(nameof(Checkboxes));
                
                if (_checkboxes?.ToList()?.Any() == true)
                {
                    foreach (var checkbox in _checkboxes)
                    {
                        checkbox.PropertyChanged -= CheckboxPropertyChanged;
                        checkbox.PropertyChanged += CheckboxPropertyChanged;
                    }
                }
            }
        }

        public CheckboxViewModel CheckedCheckbox => _checkboxes.FirstOrDefault(x => x.IsChecked);

        public bool IsLast { get; set; }

        public void Reset()
        {
            if (_checkboxes?.ToList()?.Any() == true)
            {
                foreach (var checkbox in _checkboxes)
                {
                    checkbox.PropertyChanged -= CheckboxPropertyChanged;
                    // Because the handler is detached here, this clearing is not undone by the
                    // re-check rule below.
                    checkbox.IsChecked       =  false;
                    checkbox.PropertyChanged += CheckboxPropertyChanged;
                }
            }
        }

        private void CheckboxPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(CheckboxViewModel.IsChecked) || !(sender is CheckboxViewModel checkboxVm) ||
                _checkboxes?.ToList()?.Any() != true)
                return;

            // The other boxes are picked by reference and copied to a list, so the loop below
            // works on a fixed set while its assignments re-enter this handler.
            var checkboxes = _checkboxes.Where(x => !ReferenceEquals(x, checkboxVm)).ToList();

            //когда меняем галочку - сбрасываем ее у других
            if (checkboxVm.IsChecked)
            {
                // The previous choice is read before the others are cleared. Clearing each box
                // re-enters this handler through the else branch for that box, which does nothing
                // because the newly checked box is still checked. Example: with A checked,
                // checking B reports from A to B and leaves only B checked.
                var fromCheckbox =
                    checkboxes
                       .FirstOrDefault(x => x.IsChecked);

                foreach (var checkbox in checkboxes)
                    checkbox.IsChecked = false;

                CheckedCheckboxChanged?.Invoke(this, new CheckedCheckboxChangedEventArgs(fromCheckbox, checkboxVm));
            }
            else if (!checkboxVm.IsChecked)
            {
                //если все чекбоксы не отмечены - вернем этот обратно в чекд
                //если оставить пустым, то пользователь может быть застрять на этом этапе и не сможет дальше пройти(например простые вставшки с типом чекбоксов)
                if (checkboxes.All(x => !x.IsChecked))
                    checkboxVm.IsChecked = true;
            }
        }
    }
}
