/*
 * A multi-value picker whose list page offers search and a finish button labelled "Применить".
 * Submitting is enabled only while at least one value is checked. It overrides GetTapCommand with
 * the same working-copy flow as the base class, but builds the checkboxes into an array once. The
 * list and the search filter therefore share the same instances. SubmitButtonEnabled is a
 * ReactiveUI property, and its WhenAnyValue observable is handed to the list page. The
 * selectedValues argument is optional and defaults to null, which the base constructor turns into
 * an empty collection.
 */
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Views.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using Xamarin.Forms;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Common
{
    public class RequiredMultiValuePickerFieldViewModel : PickerMultiValueFieldViewModel
    {
        public RequiredMultiValuePickerFieldViewModel(string title, IEnumerable<string> possibleValues, IEnumerable<string> selectedValues = null) : base(title, possibleValues, selectedValues)
        {
        }

        /// <summary>
        /// The Fody-woven Reactive attribute adds change notification to the setter, which is what
        /// lets WhenAnyValue observe it below.
        /// </summary>
        [Reactive]      
        public bool SubmitButtonEnabled { get; private set; }

        /// <inheritdoc />
        protected override Command<PageVM> GetTapCommand() => new Command<PageVM>(
            async pageViewModel =>
            {
                if (!TapCommand.CanExecute(pageViewModel))
                {
                    return;
                }

                pageViewModel.State = PageStateType.MinorLoading;

                // Working copy: SelectedValues is only replaced when the list page's submit
                // command runs.
                List<string> tempSelectedValues = SelectedValues.ToList();

                // Submit is enabled exactly when the working copy holds at least one value.
                void UpdateSubmitButtonState()
                {
                    SubmitButtonEnabled = tempSelectedValues?.Any() == true;
                }

                // Sets the initial state: an empty starting selection leaves submit disabled until
                // a box is checked.
                UpdateSubmitButtonState();
                
                // ToArray fixes the checkbox instances, so search results are subsets of the same
                // objects and checked states survive each new search.
                CheckboxViewModel[] items = PossibleValues?.Select(x =>
                {
                    var checkbox = new CheckboxViewModel(x)
                    {
                        IsChecked = SelectedValues.Contains(x)
                    };

                    checkbox.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == nameof(CheckboxViewModel.IsChecked))
                        {
                            if (checkbox.IsChecked)
                            {
                                tempSelectedValues.Add(checkbox.Title);
                            }
                            else
                            {
                                tempSelectedValues.Remove(checkbox.Title);
                            }
                            
                            // Recomputed after every toggle; unchecking the last value disables
                            // submit again.
                            UpdateSubmitButtonState();
                        }
                    };

                    return checkbox;
                })?.ToArray() ?? new CheckboxViewModel[0];

                // Emits the current value and each later change of SubmitButtonEnabled for the
                // list page to follow.
                var submitButtonEnabled = this.WhenAnyValue(vm => vm.SubmitButtonEnabled);
                
                await pageViewModel.NavigationService.NavigateAsync(PageType.ShowAllListPage,
                    new ShowAllVMLink(
                        new ObservableCollection<BaseViewModel>(items),
                        new DataTemplate(() => new ViewCell
                        {
                            View = new ModernCheckboxView()
                        }))
                    {
                        Title = Title,
                        MultiSelectSubmitCommand = new Command(() =>
                        {
                            SelectedValues.Clear();
                            SelectedValues.AddRange(tempSelectedValues);

                            OnPropertyChanged(nameof(SelectedValues));

                            SubmitCommand?.Execute(this);
                        }),
                        HasSearch = true,
                        CustomFinishButtonText = "Применить",
                        SearchAction = async (string searchText, IEnumerable<BaseViewModel> _, CancellationTokenSource __) =>
                        {
                            // A blank or whitespace query restores the full list. Otherwise items
                            // are filtered by a case-insensitive substring of Title, so "an"
                            // matches "Banana". The other two arguments are ignored.
                            if (string.IsNullOrWhiteSpace(searchText))
                            {
                                return items;
                            }

                            return items?.Where(item => item.Title.Contains(searchText, StringComparison.OrdinalIgnoreCase));
                        },
                        SubmitButtonEnabledObservable = submitButtonEnabled,
                    });

                // Restores the page state once the awaited navigation returns, which re-enables
                // the tap command.
                pageViewModel.State = PageStateType.Default;
            },
            pageViewModel => pageViewModel?.State != PageStateType.Loading &&
                             pageViewModel?.State != PageStateType.MinorLoading &&
                             PossibleValues?.Any() == true);
    }
}
