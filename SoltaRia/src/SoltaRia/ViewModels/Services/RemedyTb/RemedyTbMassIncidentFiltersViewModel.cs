/*
 * Backs a filter page for mass incidents. Prepare receives a link carrying the current filters,
 * the available filter values and a submit callback. It builds a checkable item list for each of
 * four value groups and pre-checks the items whose titles appear in the current filters. Date
 * ranges come from a period dialog and the region from a searchable list page, while a
 * subscription turns the date pairs into display labels and re-raises the button-state properties.
 * Submitting navigates back, gathers the checked titles, dates and region into a new filters
 * object and passes it to the callback; the lists stay null until Prepare assigns them.
 */
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.RemedyTb.Items;
using SoltaRia.Views.Common;
using SoltaRia.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Services.RemedyTb
{
    /// <summary>
    /// Filters for mass incident
    /// </summary>
    public class RemedyTbMassIncidentFiltersViewModel : PageVM
    {
        #region Fields
        
        /// <summary>
        /// Callback taken from the navigation link that receives the built filters; when it is
        /// null, submitting only navigates back.
        /// </summary>
        private Func<RemedyTbMassIncidentFilters, Task> _submitFiltersAction;
        /// <summary>
        /// Region names, sorted alphabetically in Prepare; the region search and paging both read
        /// from it and treat null as an empty sequence.
        /// </summary>
        private IEnumerable<string> _possibleRegions;

        #endregion

        #region ICommand

        public ICommand SubmitFiltersCommand { get; }
        
        public ICommand ClearFiltersCommand { get; }
        
        public ICommand ResetDatePlaceFiltersCommand { get; }
        
        public ICommand ResetServiceImpactFiltersCommand { get; }
        
        public ICommand RegionTapCommand { get; }
        
        public ICommand SelectCreateAtCommand { get; }
        
        public ICommand SelectDeadlineCommand { get; }
        
        public ICommand TooltipCommand { get; }

        #endregion

        #region Public properties

        [Reactive] public IList<RemedyTbFilterCheckItemViewModel> Statuses { get; set; }

        [Reactive] public IList<RemedyTbFilterCheckItemViewModel> Categories { get; set; }

        [Reactive] public IList<RemedyTbFilterCheckItemViewModel> ServiceImpactList { get; set; }

        [Reactive] public IList<RemedyTbFilterCheckItemViewModel> NetworkSegments { get; set; }

        [Reactive] public DateTime? FromEventDate { get; set; }

        [Reactive] public DateTime? ToEventDate { get; set; }

        [Reactive] public DateTime? FromDeadline { get; set; }

        [Reactive] public DateTime? ToDeadline { get; set; }

        [Reactive] public string CreateAt { get; set; }

        [Reactive] public string Deadline { get; set; }
        
        [Reactive] public string Region { get; set; }

        /// <summary>
        /// True when any date bound is set or the region is non-blank; a whitespace-only region
        /// counts as unset.
        /// </summary>
        public bool IsResetDatePlaceFiltersBtnVisible =>
            ToEventDate != null ||
            FromEventDate != null ||
            ToDeadline != null ||
            FromDeadline != null ||
            !string.IsNullOrWhiteSpace(Region);

        /// <summary>
        /// Null-safe, so it is false before Prepare fills the list as well as when nothing is
        /// checked.
        /// </summary>
        public bool IsResetServiceImpactFiltersBtnVisible =>
            ServiceImpactList?.Any(impact => impact.IsChecked) == true;

        /// <summary>
        /// Dates and region compare directly with the values Prepare received, so any change
        /// enables the button. For each item the group is dirty when the old list for that group is
        /// non-empty and the item is checked, or when the old list's membership of the title
        /// differs from the check state. With OldFilters null, the Contains result is null, which
        /// never equals a bool, so any non-empty group makes this true.
        /// </summary>
        public bool IsSubmitBtnEnabled =>
            ToEventDate != OldFilters?.ToEventDate ||
            FromEventDate != OldFilters?.FromEventDate ||
            ToDeadline != OldFilters?.ToDeadline ||
            FromDeadline != OldFilters?.FromDeadline ||
            Region != OldFilters?.Region ||
            Statuses.Any(st => 
                (OldFilters?.Statuses.IsNullOrEmpty() != true && st.IsChecked) || 
                (OldFilters?.Statuses?.Contains(st.Title) != st.IsChecked)) ||
            Categories.Any(cat =>
                (OldFilters?.Categories.IsNullOrEmpty() != true && cat.IsChecked) || 
                (OldFilters?.Categories.Contains(cat.Title) != cat.IsChecked)) ||
            ServiceImpactList.Any(si =>
                (OldFilters?.ServiceImpactList.IsNullOrEmpty() != true && si.IsChecked) || 
                (OldFilters?.ServiceImpactList.Contains(si.Title) != si.IsChecked)) ||
            NetworkSegments.Any(ns =>
                (OldFilters?.NetworkSegments.IsNullOrEmpty() != true && ns.IsChecked) || 
                (OldFilters?.NetworkSegments.Contains(ns.Title) != ns.IsChecked));

        #endregion

        #region private properties

        /// <summary>
        /// Filters the page opened with, assigned only in Prepare and used as the baseline for
        /// IsSubmitBtnEnabled.
        /// </summary>
        private RemedyTbMassIncidentFilters OldFilters { get; set; }

        #endregion

        #region Constructor

        public RemedyTbMassIncidentFiltersViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ITooltipService tooltipService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            //Initialize
            State = PageStateType.Default;
            
            // The dialog is seeded with the current range; when it returns null, both bounds
            // become null, so the event-date filter is cleared.
            SelectCreateAtCommand = new AwaitableCommand(async () =>
            {
                var period = await DialogService.SelectPeriodAsync(
                    FromEventDate,
                    ToEventDate);

                FromEventDate = period?.Item1;
                ToEventDate = period?.Item2;
            });
            
            // Same flow as the event-date picker, applied to the deadline bounds.
            SelectDeadlineCommand = new AwaitableCommand(async () =>
            {
                var period = await DialogService.SelectPeriodAsync(
                    FromDeadline,
                    ToDeadline);

                FromDeadline = period?.Item1;
                ToDeadline = period?.Item2;
            });
            
            // The command sets MinorLoading itself and tells the handler not to change page state,
            // then returns to Default once PerformCatchableTask completes.
            SubmitFiltersCommand = BuildPageVmCommand(
                async () =>
                {
                    State = PageStateType.MinorLoading;

                    await ExceptionHandler.PerformCatchableTask(
                        new ViewModelPerformableAction(async () =>
                            {
                                // Navigation back happens before the filters are built, so the
                                // callback runs after this page has been left.
                                await navigationService.NavigateBackAsync(true);

                                if (_submitFiltersAction == null) return;

                                // Each group keeps only the titles of checked items; a group list
                                // that is still null yields null rather than an empty array.
                                var filters = new RemedyTbMassIncidentFilters
                                {
                                    Statuses = Statuses?
                                        .Where(statusModel => statusModel.IsChecked)
                                        .Select(status => status.Title).ToArray(),
                                    ServiceImpactList = ServiceImpactList?
                                        .Where(serviceImpactModel => serviceImpactModel.IsChecked)
                                        .Select(impact => impact.Title).ToArray(),
                                    Categories = Categories?
                                        .Where(categoryModel => categoryModel.IsChecked)
                                        .Select(category => category.Title).ToArray(),
                                    NetworkSegments = NetworkSegments?
                                        .Where(segmentImpactModel => segmentImpactModel.IsChecked)
                                        .Select(segment => segment.Title).ToArray(),
                                    Region = Region,
                                    ToEventDate = ToEventDate,
                                    FromEventDate = FromEventDate,
                                    ToDeadline = ToDeadline,
                                    FromDeadline = FromDeadline
                                };

                                // Awaited inside the performable action, so errors from the
                                // callback pass through ExceptionHandler with the snackbar flag
                                // set.
                                await _submitFiltersAction(filters);
                            })
                            .IfChangePageState(false)
                            .IfShowSnackbar(true),
                        this);

                    State = PageStateType.Default;
                });

            // Clears dates and region only; the check lists keep their state.
            ResetDatePlaceFiltersCommand = BuildPageVmCommand(
                () =>
                {
                    ClearDatePlace();

                    return Task.CompletedTask;
                });

            // Unchecks every item in all four groups; each uncheck fires that item's subscription,
            // which re-raises the button properties. The group lists must already be set by
            // Prepare.
            ClearFiltersCommand = BuildPageVmCommand(
                () =>
                {
                    ClearDatePlace();
                    ClearServiceImpact();

                    foreach (var status in Statuses.Where(status => status.IsChecked))
                        status.IsChecked = false;
                    
                    foreach (var status in Categories.Where(status => status.IsChecked))
                        status.IsChecked = false;
                    
                    foreach (var status in NetworkSegments.Where(status => status.IsChecked))
                        status.IsChecked = false;

                    return Task.CompletedTask;
                }
            );

            ResetServiceImpactFiltersCommand = BuildPageVmCommand(
                () =>
                {
                    ClearServiceImpact();

                    return Task.CompletedTask;
                }
            );

            // Opens a list page that starts with no items; its content comes from SearchAction and
            // LoadDataAction over _possibleRegions. One tapCommand is shared by every item: it
            // sets Region, which fires the date/region subscription, and navigates back.
            RegionTapCommand = new AwaitableCommand(
                () =>
                {
                    var tapCommand = new AwaitableCommand<ShowAllItemViewModel>(
                        item =>
                        {
                            Region = item.Value;
                            return navigationService.NavigateBackAsync(true);
                        });
                    
                    return navigationService.NavigateAsync(PageType.ShowAllListPage, new ShowAllVMLink(
                        title: "Регион",
                        items: Enumerable.Empty<ShowAllItemViewModel>(),
                        itemTemplate: new DataTemplate(() => new ViewCell { View = new ShowAllItemView() }))
                    {
                        CustomNoDataStateImage = AppPNGImage.IcEmojiMagnifier,
                        CustomNoDataStateTitle = "Регионы не найдены",
                        CustomNoDataStateIsVisible = true,
                        Placeholder = "Начните вводить регион",
                        HasSearch = true,
                        
                        SearchAction = async (query, _, __) =>
                        {
                            // A blank query returns every region; otherwise a case-insensitive
                            // substring match is used. For example, the query "north" matches
                            // "Northwest".
                            var regions = (_possibleRegions ?? Enumerable.Empty<string>())
                                .Where(region =>
                                    string.IsNullOrWhiteSpace(query) ||
                                    region.Contains(query, StringComparison.OrdinalIgnoreCase))
                                .Select(region => new ShowAllItemViewModel(region, tapCommand));

                            return await Task.FromResult(regions);
                        },
                        
                        LoadDataAction = async (page, perPage) =>
                        {
                            // Pages are numbered from 1: page 2 with perPage 20 skips 20 regions
                            // and returns regions 21 to 40.
                            var regions = (_possibleRegions ?? Enumerable.Empty<string>())
                                .Skip((page - 1) * perPage)
                                .Take(perPage)
                                .Select(region => new ShowAllItemViewModel(region, tapCommand));

                            return await Task.FromResult(regions);
                        }
                    });
                });
            
            // The tapped view is passed so the tooltip service can toggle the fixed text against
            // it.
            TooltipCommand = new Command<View>(view => tooltipService.Toggle(view, "Наличие или отсутствие влияния на клиентский сервис и услуги, предоставляемые клиентам компании"));
            
            //Subscribe
            this.WhenAnyValue(
                    vm=>vm.FromEventDate,
                    vm=>vm.ToEventDate,
                    vm=>vm.FromDeadline,
                    vm=>vm.ToDeadline,
                    vm=>vm.Region)
                .Subscribe(_ =>
                {
                    // The label needs both bounds; if only one is set, it is null. Each date is
                    // formatted as day.month.four-digit year in DefaultSettings.CurrentCultureInfo
                    // and joined with " - ".
                    CreateAt = FromEventDate != null && ToEventDate != null
                        ? $"{FromEventDate.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)} - " +
                          $"{ToEventDate.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)}"
                        : null;

                    Deadline = FromDeadline != null && ToDeadline != null
                        ? $"{FromDeadline.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)} - " +
                          $"{ToDeadline.Value.ToString("dd.MM.yyyy", DefaultSettings.CurrentCultureInfo)}"
                        : null;
                    
                    // The computed properties have no setters, so change notifications must be
                    // raised by hand whenever their inputs change.
                    OnPropertyChanged(nameof(IsSubmitBtnEnabled));
                    OnPropertyChanged(nameof(IsResetDatePlaceFiltersBtnVisible));
                });
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Must run before the lists are used: it loads the baseline, builds the check items and
        /// restores the previous selection.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // Any other parameter type, including null, throws ArgumentException.
            if(!(parameter is RemedyTbMassIncidentFiltersVmLink link))
                throw new ArgumentException();

            OldFilters = link.CurrentFilters;
            _submitFiltersAction = link.SubmitFiltersAction;
            FromEventDate = link.CurrentFilters?.FromEventDate;
            ToEventDate = link.CurrentFilters?.ToEventDate;
            FromDeadline = link.CurrentFilters?.FromDeadline;
            ToDeadline = link.CurrentFilters?.ToDeadline;
            Region = link.CurrentFilters?.Region;

            // OrderBy is deferred, so the sort runs each time the region page enumerates the
            // sequence; null regions stay null.
            _possibleRegions = link.FilterDetails.Regions?.OrderBy(region => region);

            // FilterDetails and its lists must be non-null here. ToArray materialises the items,
            // so the subscriptions and the later pre-checking act on the same instances the view
            // binds to.
            Statuses = link
                .FilterDetails
                .Statuses
                .Select(st => new RemedyTbFilterCheckItemViewModel(st))
                .ToArray();

            // WhenAnyValue emits the current value on subscribe, so each subscription raises
            // IsSubmitBtnEnabled once immediately and again on every toggle.
            Statuses.ForEach(status =>
                status.WhenAnyValue(vm => vm.IsChecked)
                    .Subscribe(_ => OnPropertyChanged(nameof(IsSubmitBtnEnabled))));
            
            Categories = link
                .FilterDetails
                .Categories
                .Select(cat => new RemedyTbFilterCheckItemViewModel(cat))
                .ToArray();

            Categories.ForEach(category =>
                category
                    .WhenAnyValue(vm => vm.IsChecked)
                    .Subscribe(_ => OnPropertyChanged(nameof(IsSubmitBtnEnabled))));
            
            ServiceImpactList = link
                .FilterDetails
                .ServiceImpactList
                .Select(si => new RemedyTbFilterCheckItemViewModel(si))
                .ToArray();

            // Service-impact items also re-raise the reset button visibility, since that property
            // depends only on this group.
            ServiceImpactList.ForEach(serviceImpact =>
                serviceImpact.WhenAnyValue(vm => vm.IsChecked)
                    .Subscribe(_ =>
                    {
                        OnPropertyChanged(nameof(IsSubmitBtnEnabled));
                        OnPropertyChanged(nameof(IsResetServiceImpactFiltersBtnVisible));
                    }));
            
            NetworkSegments = link
                .FilterDetails
                .NetworkSegments
                .Select(ns => new RemedyTbFilterCheckItemViewModel(ns))
                .ToArray();
            
            NetworkSegments.ForEach(networkSegment =>
                networkSegment.WhenAnyValue(vm => vm.IsChecked)
                    .Subscribe(_ => OnPropertyChanged(nameof(IsSubmitBtnEnabled))));

            // Without current filters, every item stays unchecked and the date and region fields
            // stay null.
            if (link.CurrentFilters == null) return;
            
            // The join matches the titles in the current filters against item titles; each match
            // is checked, and titles with no matching item are dropped. Checking fires the item
            // subscriptions set up above.
            link
                .CurrentFilters
                .Statuses
                .Join(Statuses, 
                    currentStatus => currentStatus, 
                    statusPickerField => statusPickerField.Title, 
                    (_, statusPickerField) => statusPickerField)
                .ForEach(statusPickerField =>
                    statusPickerField.IsChecked = true);
            
            if (link.CurrentFilters == null) return;
            
            // Same title matching, restoring the checked categories.
            link
                .CurrentFilters
                .Categories
                .Join(Categories, 
                    currentCategory => currentCategory, 
                    categoryPickerField => categoryPickerField.Title, 
                    (_, categoryPickerField) => categoryPickerField)
                .ForEach(categoryPickerField =>
                    categoryPickerField.IsChecked = true);

            if (link.CurrentFilters == null) return;
            
            // Same title matching; checking impacts here also updates the service-impact reset
            // button through its subscription.
            link
                .CurrentFilters
                .ServiceImpactList
                .Join(ServiceImpactList, 
                    currentImpact => currentImpact, 
                    impactPickerField => impactPickerField.Title, 
                    (_, impactPickerField) => impactPickerField)
                .ForEach(impactPickerField =>
                    impactPickerField.IsChecked = true);

            if (link.CurrentFilters == null) return;
            
            // Same title matching, restoring the checked network segments.
            link
                .CurrentFilters
                .NetworkSegments
                .Join(NetworkSegments, 
                    currentSegment => currentSegment, 
                    segmentPickerField => segmentPickerField.Title, 
                    (_, segmentPickerField) => segmentPickerField)
                .ForEach(segmentPickerField =>
                    segmentPickerField.IsChecked = true);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Each assignment fires the date/region subscription, which clears the CreateAt and
        /// Deadline labels and re-raises the button properties.
        /// </summary>
        private void ClearDatePlace()
        {
            FromEventDate = null;
            ToEventDate = null;
            ToDeadline = null;
            FromDeadline = null;
            Region = null;
        }

        /// <summary>
        /// Only checked items are touched; each uncheck fires the subscription that refreshes
        /// IsSubmitBtnEnabled and the reset visibility.
        /// </summary>
        private void ClearServiceImpact()
        {
            foreach (var status in ServiceImpactList
                .Where(status => status.IsChecked))
                status.IsChecked = false;
        }

        #endregion
    }
}
