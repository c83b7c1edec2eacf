/*
 * Edits a shared IBusinessTripsFilters object received through Prepare, covering a date range and
 * a multi-select list of statuses. Edits stay on this view model until Apply copies them into the
 * filters object, runs its RefreshCommand and navigates back. Reset clears every value and then
 * applies. The derived flags compare the current values with the stored filters and are raised
 * again whenever the dates or the selected statuses change. A link must reach Prepare before any
 * flag or command is used, because _filters, _statuses and StatusPicker are only set there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Input;
using DataModel.Responses.Blink;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using ViewModelLink = SoltaRia.Definitions.ViewModelLinking.BusinessTripsFiltersVmLink;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public class BusinessTripsFiltersViewModel : PageVM
    {
        /// <summary>
        /// This is the full list of available statuses. Selected picker values are matched back to
        /// these entries by Title.
        /// </summary>
        private IEnumerable<BlinkOrderStatus> _statuses;
        private IBusinessTripsFilters _filters;

        [Reactive] public PickerMultiValueFieldViewModel StatusPicker { get; private set; }
        [Reactive] public DateTime? DateStart { get; set; }
        [Reactive] public DateTime? DateEnd { get; set; }

        /// <summary>
        /// This is set once in Prepare from the filters that were active on entry. It is not
        /// updated afterwards and raises no change notification.
        /// </summary>
        public bool IsResetButtonVisible { get; private set; }
        public bool IsFiltersSelected =>
            DateEnd != null || DateStart != null || StatusPicker.SelectedValues?.Any() == true;
        /// <summary>
        /// Status titles are compared without regard to order, so a stored [A, B] and a selection
        /// [B, A] count as unchanged. Null stored statuses are treated as an empty list, and
        /// duplicate titles do affect the result.
        /// </summary>
        public bool IsFiltersChanged =>
            DateEnd != _filters.DateEnd || DateStart != _filters.DateStart ||
            !StatusPicker.SelectedValues.OrderBy(value => value)
                .SequenceEqual((_filters.Statuses?.Select(status => status.Title) ?? new List<string>()).OrderBy(value => value));
        /// <summary>
        /// Apply needs a change and either both dates or neither. For example, a DateStart with no
        /// DateEnd keeps the button inactive.
        /// </summary>
        public bool IsApplyButtonActive => IsFiltersChanged && (DateStart == null && DateEnd == null || DateStart != null && DateEnd != null);
        public bool DatesRequired => DateStart != null || DateEnd != null;
        
        public ICommand ResetCommand { get; }
        public ICommand ApplyCommand { get; }

        public BusinessTripsFiltersViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService) : base(
            navigationService,
            dialogService,
            debuggerService,
            analyticsService)
        {
            // Reset runs ApplyCommand directly, so the cleared values are written back and the
            // page closes even when IsApplyButtonActive is false.
            ResetCommand = new Command(() =>
            {
                DateEnd = null;
                DateStart = null;
                StatusPicker.SelectedValues.Clear();
                ApplyCommand.Execute(null);
            });
            
            ApplyCommand = new Command(async () =>
            {
                _filters.DateEnd = DateEnd;
                _filters.DateStart = DateStart;
                // Where is not materialised, so the stored statuses are evaluated each time they
                // are enumerated and read StatusPicker.SelectedValues as it is at that moment.
                _filters.Statuses = _statuses.Where(status => StatusPicker.SelectedValues.Contains(status.Title));
                
                // The refresh starts before navigating back, so the list page reloads using the
                // new filters.
                _filters.RefreshCommand.Execute(null);
                
                await NavigationService.NavigateBackAsync(true);
            });
            
            // WhenAnyValue also emits the current values at subscription, so the flags are raised
            // once right away.
            this.WhenAnyValue(vm => vm.DateStart, vm => vm.DateEnd)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(IsFiltersSelected));
                    OnPropertyChanged(nameof(IsFiltersChanged));
                    OnPropertyChanged(nameof(DatesRequired));
                    OnPropertyChanged(nameof(IsApplyButtonActive));
                });

            State = PageStateType.Default;
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is ViewModelLink link)
            {
                _filters = link.Filters;
                _statuses = link.Statuses;
                DateStart = _filters.DateStart;
                DateEnd = _filters.DateEnd;

                var statusCollection = new List<string>(
                    _statuses.Select(status => status.Title));
                // This stays null when no statuses are stored, and the picker then starts with
                // nothing selected.
                var selectedStatusCollection = _filters.Statuses?.Select(status => status.Title).ToList();

                StatusPicker = new PickerMultiValueFieldViewModel("Статус", statusCollection, selectedStatusCollection)
                {
                    SubmitCommand = new Command(async () => await NavigationService.NavigateBackAsync(true))
                };

                // DatesRequired is not raised here because it depends only on the dates.
                StatusPicker.SelectedValues.CollectionChanged += (s, e) =>
                {
                    OnPropertyChanged(nameof(IsFiltersSelected));
                    OnPropertyChanged(nameof(IsFiltersChanged));
                    OnPropertyChanged(nameof(IsApplyButtonActive));
                };

                IsResetButtonVisible = IsFiltersSelected;
            }
        }
    }
}
