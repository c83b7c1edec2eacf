/*
 * Backs the bank-of-ideas filter screen. Prepare takes the server's filter options, the applied
 * filters and two callbacks, and builds a kind picker plus four multi-value pickers from them.
 * Picker edits go into a working filter model, which IsFiltersChanged compares against the filters
 * passed in. Kind, status, block-effect and cluster choices narrow the region list, so each such
 * change, and the first appearance, re-queries regions through a cached policy and trims the
 * region selection to what is still offered. Prepare must run before OnAppearing, because region
 * loading reads the pickers that Prepare builds.
 */
using SoltaRia.Services.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Threading.Tasks;
using SoltaRia.Definitions.Models;
using AutoMapper;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.ViewModels.Common;
using System;
using DataModel.Requests.InternalDigitalAutomation;
using System.Threading;
using Polly;
using Polly.Registry;
using SoltaRia.Definitions.Comparers;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Extensions;
using DataModel.Enums.InternalDigitalAutomation;
using SoltaRia.Definitions.Enums;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.BankOfIdeas
{
    /// <summary>
    ///     VM экрана фильтров для банка идей.
    /// </summary>
    public class IdaBankOfIdeasFiltersViewModel : PageVM
    {
        #region -- Private helpers --

        /// <summary>
        /// Runs the region search for the current filter combination in LoadRegions.
        /// </summary>
        private readonly IIdaLogic _idaLogic;

        /// <summary>
        /// Supplies the named caching policy that wraps the region search; the policy is looked up
        /// by name on each load.
        /// </summary>
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        /// <summary>
        /// Maps the incoming filters into _currentFilters, the model edited on this screen, while
        /// OldFilters keeps the instance that was passed in.
        /// </summary>
        private readonly IMapper _mapper;

        #endregion

        #region -- Public properties --

        /// <summary>
        ///     IsRegionsLoading
        /// </summary>
        private bool _isRegionsLoading;

        /// <summary>
        ///     Доступные варианты фильтрации, полученные с сервера.
        /// </summary>
        private IdaIdeaFiltersResponse _idaIdeaFiltersApiResponse;

        /// <summary>
        ///     Текущие фильтры. Модель, которая редактируется на этом экране.
        /// </summary>
        private IdaIdeaFilters _currentFilters;

        /// <summary>
        ///     Действие при применении фильтров (Action).
        /// </summary>
        private Func<IdaIdeaFilters, Task> _submitFiltersAction;

        /// <summary>
        ///     Действие при сбросе фильтров (Action).
        /// </summary>
        private Func<Task> _resetFiltersAction;

        /// <summary>
        ///     Действие при подтверждении фильтров.
        /// </summary>
        public ICommand SubmitFiltersCommand { get; }

        /// <summary>
        ///     Действие при сбросе.
        /// </summary>
        public ICommand ResetFiltersCommand { get; }

        /// <summary>
        ///     Конструктор.
        /// </summary>
        public IdaBankOfIdeasFiltersViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IIdaLogic idaLogic,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            IMapper mapper)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            // The page starts in its normal state; the commands below switch to MinorLoading only
            // while they run.
            State = PageStateType.Default;
            _idaLogic = idaLogic;
            _policyRegistries = policyRegistries;
            _mapper = mapper;

            // Navigation back happens before the callback, so the caller handles the new filters
            // after this screen has closed; State is restored only after the callback finishes.
            SubmitFiltersCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                await NavigationService.NavigateBackAsync();
                // With no action set, a completed task is awaited instead.
                await (_submitFiltersAction?.Invoke(_currentFilters) ?? Task.CompletedTask);
                State = PageStateType.Default;
            });

            // Mirrors SubmitFiltersCommand but calls the reset callback, which takes no filters,
            // so the edits in _currentFilters are not passed on.
            ResetFiltersCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                await NavigationService.NavigateBackAsync();
                // With no action set, this likewise awaits a completed task.
                await (_resetFiltersAction?.Invoke() ?? Task.CompletedTask);
                State = PageStateType.Default;
            });
        }

        /// <summary>
        ///     IsRegionsLoading
        /// </summary>
        public bool IsRegionsLoading
        {
            get => _isRegionsLoading;
            set => SetProperty(ref _isRegionsLoading, value);
        }

        /// <summary>
        ///     KindPickerFieldVm
        /// </summary>
        public PickerFieldViewModel KindPickerFieldVm { get; private set; }

        /// <summary>
        ///     StatusPickerFieldVm
        /// </summary>
        public PickerMultiValueFieldViewModel StatusPickerFieldVm { get; private set; }

        /// <summary>
        ///     BlockEffectPickerFieldVm
        /// </summary>
        public PickerMultiValueFieldViewModel BlockEffectPickerFieldVm { get; private set; }

        /// <summary>
        ///     ClusterPickerFieldVm
        /// </summary>
        public PickerMultiValueFieldViewModel ClusterPickerFieldVm { get; private set; }

        /// <summary>
        ///     RegionPickerFieldVm
        /// </summary>
        public PickerMultiValueFieldViewModel RegionPickerFieldVm { get; private set; }

        /// <summary>
        ///     IsKindSelected
        /// </summary>
        public bool IsKindSelected => _currentFilters?.Kind != null;

        /// <summary>
        ///     Старые фильтры
        /// </summary>
        public IdaIdeaFilters OldFilters { get; private set; }

        /// <summary>
        ///     IsFiltersChanged
        /// </summary>
        public bool IsFiltersChanged => !new IdaIdeaFiltersComparer().Equals(OldFilters, _currentFilters);

        #endregion

        #region -- Overrides --

        /// <inheritdoc />
        public override async Task OnAppearing()
        {
            // Later appearances skip the load; picker changes reload regions themselves through
            // their handlers.
            if (PageDidAppear)
            {
                return;
            }

            // Runs before the base call, so the region list is requested as part of the first
            // appearance.
            await LoadRegions();

            await base.OnAppearing();
        }

        /// <inheritdoc />
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // The pickers are built only for this link type, and LoadRegions reads them, so this
            // branch must have run before the page appears.
            if (parameter is IdaBankOfIdeasFiltersVmLink args)
            {
                _idaIdeaFiltersApiResponse = args.ApiFilters;
                // OldFilters keeps the passed-in filters as the baseline; only _currentFilters is
                // edited below.
                OldFilters = args.CurrentFilters;
                _currentFilters = _mapper.Map<IdaIdeaFilters>(args.CurrentFilters);
                _submitFiltersAction = args.SubmitFiltersAction;
                _resetFiltersAction = args.ResetFiltersAction;

                // One handler serves all four multi-value pickers and tells them apart by Title,
                // so each case label must match the title passed to the matching constructor
                // below.
                ICommand onSubmitPickerCommand = BuildPageVmCommand<PickerMultiValueFieldViewModel>(async item =>
                {
                    switch (item.Title)
                    {
                        case "Статус":
                            _currentFilters.Statuses.Clear();

                            foreach (var selectedValue in item.SelectedValues)
                            {
                                // The picker holds display strings; each is turned back into a
                                // status value, and the matching entry from the server's list is
                                // stored.
                                var apiFilterValue =
                                    _idaIdeaFiltersApiResponse.Statuses.FirstOrDefault(x => x == selectedValue.GetIdeaStatusByString());
                                _currentFilters.Statuses.Add(apiFilterValue);
                            }
                            break;

                        case "Блок-эффект":
                            // The list is replaced rather than merged, so the picker's selection
                            // becomes the whole new value; for example, selecting only "A" after
                            // "A" and "B" leaves just "A".
                            _currentFilters.BlockEffects.Clear();

                            // Block effects, clusters and regions are stored as the picker's
                            // display strings, unlike statuses, which are converted to enum
                            // values.
                            foreach (var value in item.SelectedValues)
                            {
                                _currentFilters.BlockEffects.Add(value);
                            }
                            break;

                        case "Кластер":
                            _currentFilters.Clusters.Clear();

                            foreach (var value in item.SelectedValues)
                            {
                                _currentFilters.Clusters.Add(value);
                            }
                            break;

                        case "Регион":
                            _currentFilters.Regions.Clear();

                            foreach (var value in item.SelectedValues)
                            {
                                _currentFilters.Regions.Add(value);
                            }
                            break;
                    }

                    // Raised by hand because the lists changed in place, and the comparer-based
                    // property has no notification of its own.
                    OnPropertyChanged(nameof(IsFiltersChanged));

                    // Closes the picker page before the region reload starts.
                    await NavigationService.NavigateBackAsync();

                    // Regions depend on the other filters but not on themselves, so a region
                    // submit skips the reload that would otherwise re-trim the selection just
                    // made.
                    if (item.Title != "Регион")
                    {
                        await LoadRegions();
                    }
                });

                // Kinds are shown by enum description, and the handler below maps the chosen text
                // back by the same description. The picker starts on the previously applied kind,
                // or on no value when none was set.
                KindPickerFieldVm = new PickerFieldViewModel(_idaIdeaFiltersApiResponse.Kinds?.Select(x => x.GetEnumDescription()).ToList(),
                                                             null)
                {
                    Placeholder = "Выберите направление идеи",
                    Value = OldFilters.Kind?.GetEnumDescription()
                };

                // Status wording depends on the kind, so statuses are listed only when a kind was
                // already applied. This checks OldFilters.Kind but reads
                // _currentFilters.Kind.Value, so it relies on the mapped filters holding the same
                // kind.
                List<string> possibleStatuses = OldFilters.Kind != null
                                                    ? _idaIdeaFiltersApiResponse.Statuses
                                                                                ?.OrderBy(x => x)
                                                                                .Select(x => x.GetDescriptionOfStatus(_currentFilters.Kind.Value))
                                                                                .ToList()
                                                    : null;

                // Selected statuses are described with the old kind, matching the wording used for
                // possibleStatuses.
                IEnumerable<string> selectedStatuses = OldFilters.Kind != null
                                                    ? OldFilters.Statuses.Select(x => x.GetDescriptionOfStatus(OldFilters.Kind.Value))
                                                    : null;

                // Without an applied kind, both the possible and the selected lists passed here
                // are null until a kind is chosen.
                StatusPickerFieldVm = new PickerMultiValueFieldViewModel("Статус", possibleStatuses, selectedStatuses)
                {
                    SubmitCommand = onSubmitPickerCommand
                };

                BlockEffectPickerFieldVm = new PickerMultiValueFieldViewModel("Блок-эффект",
                                                                              _idaIdeaFiltersApiResponse.BlockEffects?.ToList(),
                                                                              OldFilters.BlockEffects.ToList())
                                           {
                                               SubmitCommand = onSubmitPickerCommand
                                           };

                ClusterPickerFieldVm = new PickerMultiValueFieldViewModel("Кластер",
                                                                          _idaIdeaFiltersApiResponse.Clusters?.ToList(),
                                                                          OldFilters.Clusters.ToList())
                                       {
                                           SubmitCommand = onSubmitPickerCommand
                                       };

                // Regions are sorted for display, and LoadRegions sorts its results too, so the
                // order stays consistent after reloads.
                RegionPickerFieldVm = new PickerMultiValueFieldViewModel("Регион",
                                                                         _idaIdeaFiltersApiResponse.Regions?.OrderBy(x => x).ToList(),
                                                                         OldFilters.Regions.ToList())
                                      {
                                          SubmitCommand = onSubmitPickerCommand
                                      };

                // Reacts to kind changes made in the picker; placeholder text and changes to other
                // properties are ignored.
                KindPickerFieldVm.PropertyChanged += async (sender, e) =>
                {
                    if (e.PropertyName != nameof(KindPickerFieldVm.Value)
                        || KindPickerFieldVm.Value == KindPickerFieldVm.Placeholder)
                    {
                        return;
                    }

                    // Matches the displayed description against the server's kinds; with no match,
                    // or no kinds at all, the enum's default value is stored.
                    _currentFilters.Kind = _idaIdeaFiltersApiResponse.Kinds
                                                                     ?.FirstOrDefault(x => x.GetEnumDescription() ==
                                                                                          KindPickerFieldVm.Value)
                                           ?? default(IdaIdeaKindType);

                    OnPropertyChanged(nameof(IsFiltersChanged));
                    OnPropertyChanged(nameof(IsKindSelected));

                    // Re-renders statuses in the new kind's wording. Possible values are rebuilt
                    // from the server list, and the selection is rebuilt from the stored statuses,
                    // so chosen statuses survive a kind change under their new labels.
                    if (_currentFilters.Kind != null)
                    {
                        StatusPickerFieldVm.PossibleValues = _idaIdeaFiltersApiResponse.Statuses
                                                                                       ?.OrderBy(x => x)
                                                                                       .Select(x => x.GetDescriptionOfStatus(
                                                                                                          _currentFilters.Kind.Value))
                                                                                       .ToList() ??
                                                             new List<string>();

                        StatusPickerFieldVm.SelectedValues.Clear();

                        if (_currentFilters.Statuses.Any())
                        {
                            foreach (var status in _currentFilters.Statuses
                                                                  .Select(x => x.GetDescriptionOfStatus(_currentFilters.Kind.Value))
                                                                  .ToList())
                            {
                                StatusPickerFieldVm.SelectedValues.Add(status);
                            }
                        }
                    }

                    // The kind is part of the region search, so regions are reloaded after every
                    // accepted kind change.
                    await LoadRegions();
                };

                // IsKindSelected depends on _currentFilters, which was just replaced, so bindings
                // are told to read it again.
                OnPropertyChanged(nameof(IsKindSelected));
            }
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Fetches the regions available for the current picker selections. It then keeps only
        /// those selected regions that are still in the new list, and writes the result into both
        /// the picker and _currentFilters.Regions.
        /// </summary>
        private async Task LoadRegions()
        {
            IsRegionsLoading = true;

            // The old list is cleared before the request, so stale regions are not offered while
            // the search runs.
            RegionPickerFieldVm.PossibleValues.Clear();

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Searches all enum values, not only the server's kinds; when the picker value
                // matches nothing, FirstOrDefault yields the enum's default value, which is then
                // sent as the kind.
                var ideaKindType = ((IdaIdeaKindType[])Enum.GetValues(typeof(IdaIdeaKindType)))
                    .FirstOrDefault(x => x.GetEnumDescription() == KindPickerFieldVm.Value);

                // Statuses go back from display strings to enum values; an empty selection becomes
                // an empty list.
                var statuses = StatusPickerFieldVm.SelectedValues.Any()
                                   ? StatusPickerFieldVm.SelectedValues.Select(x => x.GetIdeaStatusByString()).ToList()
                                   : new List<IdaIdeaStatusType>();

                var blockEffects = BlockEffectPickerFieldVm.SelectedValues.ToList();
                var clusters = ClusterPickerFieldVm.SelectedValues.ToList();

                PickerMultiValueFieldViewModel field = RegionPickerFieldVm;
                // The Context operation key serves as the cache key and is built from every
                // request field. For example, kind K, statuses S1 and S2, no block effects and
                // cluster C give
                // "GetIdeasFiltersRegionsAsync&kind=K&statuses=S1,S2&blockEffects=&clusters=C".
                // The same selections in another order produce a different key. A null response
                // leaves PossibleValues null.
                field.PossibleValues = (await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                                                               .ExecuteAsync((context, token) =>
                                                                                 _idaLogic.SearchIdeasFiltersRegionsAsync(
                                                                                              new IdaIdeaFiltersRegionsSearchRequest
                                                                                              {
                                                                                                  Kind = ideaKindType,
                                                                                                  Statuses = statuses,
                                                                                                  BlockEffects = blockEffects,
                                                                                                  Clusters = clusters,
                                                                                              },
                                                                                              CancellationToken),
                                                                                 new Context(
                                                                                     $"GetIdeasFiltersRegionsAsync&kind={ideaKindType}&statuses={String.Join(",", statuses)}&" +
                                                                                     "blockEffects=" + String.Join(",", blockEffects) +
                                                                                     "&clusters=" + String.Join(",", clusters)),
                                                                                 CancellationToken))
                                     ?.OrderBy(x => x)
                                      .ToList();
                // Captured before the clearing below, because the new selection is rebuilt from
                // it.
                var oldSelectedRegions = RegionPickerFieldVm.SelectedValues.ToList();
                _currentFilters.Regions.Clear();
                RegionPickerFieldVm.SelectedValues.Clear();

                // Intersect keeps the new list's order and drops regions that are no longer
                // offered; for example, selected {B, D} with new regions {A, B, C} leaves {B}.
                foreach (var region in RegionPickerFieldVm.PossibleValues.Intersect(oldSelectedRegions).ToList())
                {
                    _currentFilters.Regions.Add(region);
                    RegionPickerFieldVm.SelectedValues.Add(region);
                }
            }), this, null);

            // Reset once PerformCatchableTask has returned.
            IsRegionsLoading = false;
        }

        #endregion
    }
}
