/*
 * Makes a set of state buttons act as a single-choice group. Every button gets the same tap
 * command. Tapping an inactive button activates it, deactivates another active one and tells
 * subscribers which button became selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Common
{
    public class StateButtonsGroupViewModel : BaseViewModel
    {
        readonly ICommand _defaultButtonTapCommand;

        public StateButtonsGroupViewModel(IEnumerable<StateButtonViewModel> stateButtons)
        {
            stateButtons = stateButtons ?? throw new ArgumentNullException(nameof(stateButtons));

            _defaultButtonTapCommand = new Command<StateButtonViewModel>(item =>
            {
                // Tapping the already active button changes nothing and raises no event.
                if (item.IsActive) return;

                item.IsActive = !item.IsActive;
                // Only the first other active button is found and cleared. If at most one button
                // was active before the tap, exactly one is active after it.
                StateButtonViewModel anotherActiveButtonViewModel = stateButtons.FirstOrDefault(x => x != item && x.IsActive);
                if (anotherActiveButtonViewModel != null)
                    anotherActiveButtonViewModel.IsActive = false;

                SelectedStateButtonChanged?.Invoke(this, item);
            });

            stateButtons.ForEach(stateButton => stateButton.TapCommand = _defaultButtonTapCommand);
            StateButtons = stateButtons;
        }

        public event EventHandler<StateButtonViewModel> SelectedStateButtonChanged;

        public IEnumerable<StateButtonViewModel> StateButtons { get; }
    }
}
