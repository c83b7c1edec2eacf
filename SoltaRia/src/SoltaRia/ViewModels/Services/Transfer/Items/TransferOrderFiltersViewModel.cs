/*
 * Edits the filter set of the transfer orders list and sends it back through a callback. Prepare
 * copies the four dates and the status from the link's CurrentFilters and builds one status item
 * per given status, with per-item subscriptions that keep at most one checked. The period commands
 * open a calendar popup and keep the old range when it returns null. Submitting builds a fresh
 * TransferOrderFilters, navigates back, then passes it to the link's SubmitFiltersAction. Prepare
 * must run before the commands, since they read StatusPickerFields and _link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Transfer;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.Transfer.Items
{
    /// <summary>
    /// Filters of the transfer orders list: one status, creation period, departure period.
    /// </summary>
    public class TransferOrderFiltersViewModel : PageVM
    {
        /// <summary>
        /// Set in Prepare. It is null when the parameter is not a TransferOrderFiltersVmLink, and
        /// then HumanId is dropped and no callback runs on submit.
        /// </summary>
        private TransferOrderFiltersVmLink _link;

        public TransferOrderFiltersViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // The tuple assignment sets both ends of the period at once, and each reactive setter
            // raises its own change.
            SelectCreateAtCommand = BuildPageVmCommand(async () =>
                (StartCreateDate, EndCreateDate) = await SelectPeriodAsync(StartCreateDate, EndCreateDate));
            SelectDepartureAtCommand = BuildPageVmCommand(async () =>
                (StartDepartureDate, EndDepartureDate) = await SelectPeriodAsync(StartDepartureDate, EndDepartureDate));
            // Unchecks every status. Before Prepare, StatusPickerFields is null and the loop runs
            // over an empty array.
            ResetStatusFiltersCommand = BuildPageVmCommand(() =>
            {
                foreach (var status in StatusPickerFields ?? Array.Empty<TransferStatusItemViewModel>())
                {
                    status.IsChecked = false;
                }

                return Task.CompletedTask;
            });
            // Clears all four dates, unchecks the statuses, then submits. A reset therefore closes
            // the page and applies the empty filters at once; it does not just clear the form.
            ResetFiltersCommand = BuildPageVmCommand(async () =>
            {
                StartCreateDate = EndCreateDate = StartDepartureDate = EndDepartureDate = null;
                ResetStatusFiltersCommand.Execute(null);
                await SubmitAsync();
            });
            SubmitFiltersCommand = BuildPageVmCommand(SubmitAsync);

            // CreateAt and DepartureAt are computed, not reactive, so both are raised whenever any
            // of the four dates changes.
            this.WhenAnyValue(vm => vm.StartCreateDate, vm => vm.EndCreateDate, vm => vm.StartDepartureDate, vm => vm.EndDepartureDate)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(CreateAt));
                    OnPropertyChanged(nameof(DepartureAt));
                });

            State = PageStateType.Default;
        }

        #region -- Public properties --

        public ICommand SelectCreateAtCommand { get; }

        public ICommand SelectDepartureAtCommand { get; }

        public ICommand ResetStatusFiltersCommand { get; }

        public ICommand ResetFiltersCommand { get; }

        public ICommand SubmitFiltersCommand { get; }

        public IReadOnlyList<TransferStatusItemViewModel> StatusPickerFields { get; private set; }

        [Reactive]
        public DateTime? StartCreateDate { get; set; }

        [Reactive]
        public DateTime? EndCreateDate { get; set; }

        [Reactive]
        public DateTime? StartDepartureDate { get; set; }

        [Reactive]
        public DateTime? EndDepartureDate { get; set; }

        public string CreateAt => FormatPeriod(StartCreateDate, EndCreateDate);

        public string DepartureAt => FormatPeriod(StartDepartureDate, EndDepartureDate);

        /// <summary>
        /// Always true, so submitting is never blocked by the state of the form.
        /// </summary>
        public bool IsSubmitBtnEnabled => true;

        #endregion

        #region -- Overrides --

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            _link = parameter as TransferOrderFiltersVmLink;

            var filters = _link?.CurrentFilters;

            StartCreateDate = filters?.StartCreateDate;
            EndCreateDate = filters?.EndCreateDate;
            StartDepartureDate = filters?.StartDepartureDate;
            EndDepartureDate = filters?.EndDepartureDate;

            // An item starts checked only when the current filter has a Status and it equals that
            // item's Type. A null Status leaves every item unchecked.
            StatusPickerFields = (_link?.OrderStatuses ?? Enumerable.Empty<TransferOrderStatus>())
                .Select(status => new TransferStatusItemViewModel(status, filters?.Status != null && status.Type == filters.Status))
                .ToList();

            // Only one status is filtered on, so checking one unchecks the others.
            foreach (var status in StatusPickerFields)
            {
                // WhenAnyValue also emits the current value on subscribe, so the item checked in
                // the previous step runs this once and unchecks the others, which are already
                // unchecked.
                status.WhenAnyValue(vm => vm.IsChecked)
                    .Subscribe(isChecked =>
                    {
                        // An unchecked value stops here. Setting the others to false fires their
                        // own subscriptions, and each of them ends at this return, so the chain
                        // stops after one level.
                        if (!isChecked)
                        {
                            return;
                        }

                        foreach (var other in StatusPickerFields.Where(other => other != status))
                        {
                            other.IsChecked = false;
                        }
                    });
            }
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Returns null only when both ends are null. A null end formats as empty text in the
        /// interpolation, so a range with only a start reads as the start date, the dash, and
        /// nothing after it.
        /// </summary>
        private static string FormatPeriod(DateTime? start, DateTime? end)
        {
            return start == null && end == null ? null : $"{start:dd.MM.yyyy} – {end:dd.MM.yyyy}";
        }

        private async Task<(DateTime?, DateTime?)> SelectPeriodAsync(DateTime? start, DateTime? end)
        {
            // The popup receives the current range; the two trailing nulls are passed through as
            // given.
            var period = await NavigationService.AlertPopupAsync<Tuple<DateTime?, DateTime?>>(PageType.PeriodicCalendarDialogPage,
                new PeriodicCalendarDialogVmLink(start, end, null, null));

            // A null popup result keeps the previous start and end, so leaving the popup never
            // clears a chosen period.
            return period == null ? (start, end) : (period.Item1, period.Item2);
        }

        private async Task SubmitAsync()
        {
            // Status comes from the first checked item, which with the single-check rule is the
            // only one. HumanId is copied from the incoming filters because this page does not
            // edit it.
            var filters = new TransferOrderFilters
            {
                Status = StatusPickerFields?.FirstOrDefault(status => status.IsChecked)?.Source.Type,
                HumanId = _link?.CurrentFilters?.HumanId,
                StartCreateDate = StartCreateDate,
                EndCreateDate = EndCreateDate,
                StartDepartureDate = StartDepartureDate,
                EndDepartureDate = EndDepartureDate,
            };

            // Back navigation is awaited before the callback, so the list reload it starts runs
            // after this page has closed. Without a callback the new filters are discarded.
            await NavigationService.NavigateBackAsync(true);

            if (_link?.SubmitFiltersAction != null)
            {
                await _link.SubmitFiltersAction(filters);
            }
        }

        #endregion
    }
}
