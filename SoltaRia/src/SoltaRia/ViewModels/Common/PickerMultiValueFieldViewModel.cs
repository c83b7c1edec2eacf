/*
 * Models a titled multi-select field: a list of possible strings and an observable collection of
 * the chosen ones. Tapping runs the command built once by the overridable GetTapCommand. It opens
 * a list page with one checkbox per possible value, pre-checked from the current selection.
 * Checkbox changes only edit a working copy. The page's submit command copies that copy into
 * SelectedValues, raises a change notice and then runs SubmitCommand. The tap is allowed only when
 * the calling page view model is not loading or minor loading and there is at least one possible
 * value; the page is held in minor loading while the navigation call is awaited.
 */
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Views.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class PickerMultiValueFieldViewModel : BaseViewModel
    {
        public PickerMultiValueFieldViewModel(string title, IEnumerable<string> possibleValues, IEnumerable<string> selectedValues)
        {
            Title = title;
            // A null list of possible values becomes an empty list, which makes the tap command
            // unable to execute.
            _possibleValues = possibleValues?.ToList() ?? new List<string>();
            // A null selection becomes an empty collection, so later Contains, Clear and ToList
            // calls never see null.
            SelectedValues = new ObservableCollection<string>(selectedValues?.ToList() ?? new List<string>());
        }

        private IList<string> _possibleValues;
        private ObservableCollection<string> _selectedValues;
        private ICommand _tapCommand;

        /// <summary>
        /// Built on first access and cached; the command body calls back into this property to
        /// check CanExecute, so it must return the same instance.
        /// </summary>
        public ICommand TapCommand => _tapCommand ?? (_tapCommand = GetTapCommand());

        public ICommand SubmitCommand { get; set; }

        public string Title { get; }

        public ObservableCollection<string> SelectedValues
        {
            get => _selectedValues;
            set => SetProperty(ref _selectedValues, value);
        }

        public IList<string> PossibleValues
        {
            get => _possibleValues;
            set => SetProperty(ref _possibleValues, value);
        }

        public DataTemplate PickedValuesItemTemplate { get; set; } = new DataTemplate(() => new PickerMultiValueFieldPickedView());
        public AppTheme PreviousPageTheme { get; set; } = AppTheme.Light;

        /// <summary>
        /// The parameter is the page view model hosting the field; its State is switched and its
        /// NavigationService opens the list page.
        /// </summary>
        protected virtual Command<PageVM> GetTapCommand() => new Command<PageVM>(
            async pageViewModel =>
            {
                // Catches calls that bypass the predicate, such as a second tap while the page is
                // still in minor loading.
                if (!TapCommand.CanExecute(pageViewModel))
                {
                    return;
                }

                pageViewModel.State = PageStateType.MinorLoading;
                // Working copy: edits land here, so SelectedValues only changes when the list
                // page's submit command runs.
                List<string> tempSelectedValues = _selectedValues.ToList();

                await pageViewModel.NavigationService.NavigateAsync(
                    PageType.ShowAllListPage,
                    new ShowAllVMLink(
                        new ObservableCollection<BaseViewModel>(
                            _possibleValues?.Select(x =>
                            {
                                // Each checkbox starts checked if its value is already selected;
                                // for example, possible values A, B and C with B selected give
                                // only B checked.
                                CheckboxViewModel checkbox = new CheckboxViewModel(x)
                                {
                                    IsChecked = SelectedValues.Contains(x)
                                };

                                // Checking adds the title to the working copy and unchecking
                                // removes it; Remove drops only the first matching entry.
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
                                    }
                                };

                                return checkbox;
                            }) ?? new List<CheckboxViewModel>()),
                        new DataTemplate(
                            () =>
                            {
                                CheckboxView checkboxView = new CheckboxView();
                                checkboxView.SetBinding(CheckboxView.TitleProperty, nameof(CheckboxViewModel.Title));
                                // TwoWay binding lets taps in the view write IsChecked back to the
                                // model, which fires the handler above.
                                checkboxView.SetBinding(CheckboxView.IsCheckedProperty, nameof(CheckboxViewModel.IsChecked), BindingMode.TwoWay);
                                return new ViewCell() { View = checkboxView };
                            }))
                        {
                            PreviousPageTheme = PreviousPageTheme,
                            Title = Title,
                            MultiSelectSubmitCommand = new Command(() =>
                            {
                                // The contents are replaced in place, so the same collection
                                // instance stays bound; the property change notice is raised as
                                // well.
                                SelectedValues.Clear();
                                SelectedValues.AddRange(tempSelectedValues);

                                OnPropertyChanged(nameof(SelectedValues));

                                // SubmitCommand is optional and receives this field view model as
                                // its parameter.
                                SubmitCommand?.Execute(this);
                            })
                        });

                // Restores the page state once the awaited navigation returns, which makes the tap
                // command executable again.
                pageViewModel.State = PageStateType.Default;
            },
            pageViewModel => pageViewModel?.State != PageStateType.Loading &&
                             pageViewModel?.State != PageStateType.MinorLoading &&
                             _possibleValues?.Any() == true);
    }
}
