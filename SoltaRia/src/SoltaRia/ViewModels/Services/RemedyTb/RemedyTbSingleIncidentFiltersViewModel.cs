/*
 * A filter page for a single-incident list keeps check-box lists for statuses, priorities and
 * client types, two date periods and a region, and hands the user's selection back to the page
 * that opened it. Prepare receives the current filters, the available values and a submit
 * callback, builds one check-item view model per available value, and ticks those already in the
 * current filters. While the page is open, any change to a date, the region or a check box raises
 * change notices for the submit-enabled and reset-visible flags. Submitting goes back first and
 * then calls the callback with arrays of checked titles and the chosen values.
 */
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.RemedyTb.Items;
using SoltaRia.Views.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    public class RemedyTbSingleIncidentFiltersViewModel : PageVM
    {
        #region Private filed

        /// <summary>
        /// Callback supplied by Prepare; it receives the new filters after the page has navigated
        /// back, and when it is null submitting only goes back.
        /// </summary>
        Func<RemedyTbSingleIncidentFilters, Task> _submitFiltersAction;
        /// <summary>
        /// Regions sorted by OrderBy in Prepare; the query runs again each time the region list
        /// pages or searches this sequence.
        /// </summary>
        IEnumerable<string> _possibleRegions;
        /// <summary>
        /// Baseline that IsSubmitBtnEnabled compares against; it stays null when the caller passed
        /// no current filters.
        /// </summary>
        RemedyTbSingleIncidentFilters _oldFilters;

        #endregion

        #region Properties

        [Reactive]
        public IList<RemedyTbFilterCheckItemViewModel> Statuses { get; private set; }

        [Reactive]
        public IList<RemedyTbFilterCheckItemViewModel> Priorities { get; private set; }

        [Reactive]
        public IList<RemedyTbFilterCheckItemViewModel> ClientType { get; private set; }

        [Reactive]
        public DateTime? FromEventDate { get; private set; }

        [Reactive]
        public DateTime? ToEventDate { get; private set; }

        [Reactive]
        public DateTime? FromDeadline { get; private set; }

        [Reactive]
        public DateTime? ToDeadline { get; private set; }

        [Reactive]
        public string CreateAt { get; private set; }

        [Reactive]
        public string Deadline { get; private set; }

        [Reactive]
        public string Region { get; private set; }

        /// <summary>
        /// True as soon as any one date bound or a non-blank region is set, even if its period
        /// partner is still empty.
        /// </summary>
        public bool IsResetDatePlaceFiltersBtnVisible => ToEventDate != null || FromEventDate != null || ToDeadline != null || FromDeadline != null || !string.IsNullOrWhiteSpace(Region);

        /// <summary>
        /// True when any value differs from the baseline. For a check item this holds when it is
        /// checked and the old list is null or empty, or when its title's presence in the old list
        /// disagrees with its state. For example, with old statuses {A}, unticking A gives Contains
        /// true equal to !false, so the result is true. Ticking a new B gives Contains false equal
        /// to !true, also true. With no baseline the Contains comparison is null against a bool and
        /// stays false.
        /// </summary>
        public bool IsSubmitBtnEnabled =>
            ToEventDate != _oldFilters?.ToEventDate ||
            FromEventDate != _oldFilters?.FromEventDate ||
            ToDeadline != _oldFilters?.ToDeadline ||
            FromDeadline != _oldFilters?.FromDeadline ||
            Region != _oldFilters?.Region ||
            Statuses.Any(st => ((_oldFilters?.Statuses?.IsNullOrEmpty() ?? true) && st.IsChecked) || (_oldFilters?.Statuses?.Contains(st.Title) == !st.IsChecked)) ||
            Priorities.Any(cat => ((_oldFilters?.Priorities?.IsNullOrEmpty() ?? true) && cat.IsChecked) || (_oldFilters?.Priorities?.Contains(cat.Title) == !cat.IsChecked)) ||
            ClientType.Any(si => ((_oldFilters?.ClientType?.IsNullOrEmpty() ?? true) && si.IsChecked) || (_oldFilters?.ClientType?.Contains(si.Title) == !si.IsChecked));
        #endregion

        #region Commands

        public ICommand SubmitFiltersCommand { get; }

        public ICommand ClearFiltersCommand { get; }

        public ICommand ResetDatePlaceFiltersCommand { get; }

        public ICommand RegionTapCommand { get; }

        public ICommand SelectCreateAtCommand { get; }

        public ICommand SelectDeadlineCommand { get; }

        #endregion

        #region Constructor

        public RemedyTbSingleIncidentFiltersViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            // The dialog opens with the current period, and its returned tuple replaces both
            // bounds together.
            SelectCreateAtCommand = new AwaitableCommand(async () =>
            {
                var result = await DialogService.SelectPeriodAsync(FromEventDate, ToEventDate);
                (FromEventDate, ToEventDate) = result;
            });

            SelectDeadlineCommand = new AwaitableCommand(async () =>
            {
                var result = await DialogService.SelectPeriodAsync(FromDeadline, ToDeadline);
                (FromDeadline, ToDeadline) = result;
            });

            // Navigation back runs before the callback, so the caller's refresh happens after this
            // page is gone.
            SubmitFiltersCommand = BuildPageVmCommand(async () =>
            {
                await NavigationService.NavigateBackAsync(true);

                if (_submitFiltersAction == null)
                {
                    return;
                }

                // Each list becomes an array of the titles of its checked items. An empty array
                // means nothing was checked, and a null list gives a null array.
                await _submitFiltersAction(new RemedyTbSingleIncidentFilters
                {
                    Statuses = Statuses?.Where(statusModel => statusModel.IsChecked).Select(status => status.Title)
                        .ToArray(),
                    Priorities = Priorities?.Where(serviceImpactModel => serviceImpactModel.IsChecked)
                        .Select(impact => impact.Title)
                        .ToArray(),
                    ClientType = ClientType?.Where(categoryModel => categoryModel.IsChecked)
                        .Select(category => category.Title).ToArray(),
                    Region = Region,
                    ToEventDate = ToEventDate,
                    FromEventDate = FromEventDate,
                    ToDeadline = ToDeadline,
                    FromDeadline = FromDeadline
                });
            });

            // Each uncheck raises the IsChecked subscriptions set up in Prepare, so the submit
            // flag is recalculated item by item.
            ClearFiltersCommand = BuildPageVmCommand(() =>
            {
                ClearDatePlace();
                foreach (var status in Statuses.Where(status => status.IsChecked))
                {
                    status.IsChecked = false;
                }

                foreach (var status in Priorities.Where(status => status.IsChecked))
                {
                    status.IsChecked = false;
                }

                foreach (var status in ClientType.Where(status => status.IsChecked))
                {
                    status.IsChecked = false;
                }

                return Task.CompletedTask;
            });

            ResetDatePlaceFiltersCommand = BuildPageVmCommand(() =>
            {
                ClearDatePlace();
                return Task.CompletedTask;
            });

            // Opens the shared show-all list page with searching turned on; both the search
            // results and the paged load build their items with the same tap command.
            RegionTapCommand = new AwaitableCommand(() =>
            {
                // Picking a row stores its value as Region and goes back, which closes the list
                // page and leaves this filter page in front.
                var tapCommand = new AwaitableCommand<ShowAllItemViewModel>(item =>
                {
                    Region = item.Value;
                    return navigationService.NavigateBackAsync(true);
                });

                return navigationService.NavigateAsync(PageType.ShowAllListPage,
                    new ShowAllVMLink("Регион", Enumerable.Empty<ShowAllItemViewModel>(),
                            new DataTemplate(() => new ViewCell { View = new ShowAllItemView() }))
                    {
                        CustomNoDataStateImage = AppPNGImage.IcEmojiMagnifier,
                        CustomNoDataStateTitle = "Регионы не найдены",
                        CustomNoDataStateIsVisible = true,
                        Placeholder = "Начните вводить регион",
                        HasSearch = true,
                        SearchAction = async (query, _, __) =>
                        {
                            // A blank or whitespace query returns every region. Otherwise the
                            // match is a case-insensitive substring, so "ar" matches both
                            // "Artemisk" and "Samara".
                            var filteredRegions = _possibleRegions.Where(region => string.IsNullOrWhiteSpace(query) || region.Contains(query, StringComparison.OrdinalIgnoreCase))
                                        .Select(region => new ShowAllItemViewModel(region, tapCommand));

                            return await Task.FromResult(filteredRegions);
                        },
                        LoadDataAction = async (page, perPage) =>
                        {
                            // Pages start at 1: page 2 with perPage 20 skips 20 regions and takes
                            // the next 20, and a page past the end yields an empty sequence.
                            var items = _possibleRegions
                                .Skip((page - 1) * perPage)
                                .Take(perPage)
                                .Select(region => new ShowAllItemViewModel(region, tapCommand));

                            return await Task.FromResult(items);
                        }
                    }, true, true);
            });

            // WhenAnyValue emits the current values when subscribed and again after each change,
            // so the labels and flags follow every assignment, including those in Prepare and
            // ClearDatePlace.
            this.WhenAnyValue(
                vm => vm.FromEventDate,
                vm => vm.ToEventDate,
                vm => vm.FromDeadline,
                vm => vm.ToDeadline,
                vm => vm.Region).Subscribe(_ =>
            {
                // A label appears only when both bounds are set, as two dd.MM.yyyy dates joined by
                // " - ". If either bound is missing the label is null.
                CreateAt = (FromEventDate != null && ToEventDate != null) ? $"{FromEventDate.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)} - {ToEventDate.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)}" : null;
                Deadline = (FromDeadline != null && ToDeadline != null) ? $"{FromDeadline.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)} - {ToDeadline.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)}" : null;

                // The computed flags have no reactive backing, so their change notices are raised
                // here by hand.
                OnPropertyChanged(nameof(IsSubmitBtnEnabled));
                OnPropertyChanged(nameof(IsResetDatePlaceFiltersBtnVisible));
            });
        }

        #endregion

        #region Public methods

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any parameter that is not the expected link type, including null, stops preparation
            // with an exception.
            if (!(parameter is RemedyTbSingleIncidentFiltersVmLink vmParameters))
            {
                throw new ArgumentException();
            }

            // The baseline is stored before the dates and region are assigned, so the
            // recalculations those assignments trigger compare against the new filters.
            _oldFilters = vmParameters.CurrentFilters;
            _submitFiltersAction = vmParameters.SubmitFiltersAction;

            FromEventDate = vmParameters.CurrentFilters?.FromEventDate;
            ToEventDate = vmParameters.CurrentFilters?.ToEventDate;
            FromDeadline = vmParameters.CurrentFilters?.FromDeadline;
            ToDeadline = vmParameters.CurrentFilters?.ToDeadline;
            Region = vmParameters.CurrentFilters?.Region;
            _possibleRegions = vmParameters.FilterDetails.Regions?.OrderBy(region => region);

            // Subscriptions are attached before the Join below ticks the previously chosen items,
            // so those ticks also raise submit-flag notices.
            Statuses = vmParameters.FilterDetails.Statuses.Select(st => new RemedyTbFilterCheckItemViewModel(st)).ToArray();
            Statuses.ForEach(status =>
            {
                status.WhenAnyValue(vm => vm.IsChecked).Subscribe(_ => OnPropertyChanged(nameof(IsSubmitBtnEnabled)));
            });

            Priorities = vmParameters.FilterDetails.Priorities.Select(pr => new RemedyTbFilterCheckItemViewModel(pr)).ToArray();
            Priorities.ForEach(priority =>
            {
                priority.WhenAnyValue(vm => vm.IsChecked).Subscribe(_ => OnPropertyChanged(nameof(IsSubmitBtnEnabled)));
            });

            ClientType = vmParameters.FilterDetails.ClientType.Select(ct => new RemedyTbFilterCheckItemViewModel(ct)).ToArray();
            ClientType.ForEach(clientType =>
            {
                clientType.WhenAnyValue(vm => vm.IsChecked).Subscribe(_ => OnPropertyChanged(nameof(IsSubmitBtnEnabled)));
            });

            // Join pairs each stored title with the item that has the same Title and ticks it.
            // Stored titles with no matching item are ignored.
            vmParameters.CurrentFilters?.Statuses.Join(
                    Statuses,
                    currentStatus => currentStatus,
                    statusPickerField => statusPickerField.Title,
                    (_, statusPickerField) => statusPickerField)
                .ForEach(statusPickerField => { statusPickerField.IsChecked = true; });

            vmParameters.CurrentFilters?.Priorities.Join(
                    Priorities,
                    currentPriority => currentPriority,
                    priorityPickerField => priorityPickerField.Title,
                    (_, priorityPickerField) => priorityPickerField)
                .ForEach(priorityPickerField => { priorityPickerField.IsChecked = true; });

            vmParameters.CurrentFilters?.ClientType.Join(
                    ClientType,
                    currentClientType => currentClientType,
                    clientTypePickerField => clientTypePickerField.Title,
                    (_, clientTypePickerField) => clientTypePickerField)
                .ForEach(clientTypePickerField => { clientTypePickerField.IsChecked = true; });
        }


        /// <summary>
        /// Used by both the reset and clear-all commands. It clears the date bounds and region but
        /// leaves the check boxes untouched, and each assignment triggers the WhenAnyValue
        /// recalculation.
        /// </summary>
        void ClearDatePlace()
        {
            FromEventDate = null;
            ToEventDate = null;
            ToDeadline = null;
            FromDeadline = null;
            Region = null;
        }

        #endregion
    }
}
