/*
 * Shows the coworking search results held by a CoworkingSearchResultsVMLink. Prepare stores the
 * link, expands every reservation into one card per possible date, and builds a count header.
 * Tapping a time on a card opens the reservation prompt sheet for offices and navigates to the car
 * selection page for parking. A refresh comes from pull-to-refresh, from a later reappearance or
 * from app resume; it asks the link to reload and re-runs Prepare, and if nothing remains while
 * the page is shown, it alerts and navigates back. Prepare must run before any refresh or tap,
 * since both read _link.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using ReactiveUI.Fody.Helpers;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.Coworking
{
    using DataModel = global::DataModel.Coworking;

    public class CoworkingSearchResultsViewModel : CoworkingReservationPromptViewModel
    {
        private readonly IMapper _mapper;

        /// <summary>
        /// Null until Prepare runs; the tap command, RefreshAsync and PrepareItems all dereference
        /// it.
        /// </summary>
        private CoworkingSearchResultsVMLink _link;

        #region ReactiveAttribute

        [Reactive] public bool IsPullToRefreshEnabled { get; private set; }

        [Reactive] public bool IsRefreshing { get; set; }
        
        [Reactive] public ObservableCollection<CoworkingSearchResultItemViewModel> ResultsCollection { get; private set; }

        [Reactive] public string SummaryHeader { get; private set; }

        #endregion

        #region Command

        public ICommand PossibleTimeTapCommand { get; }

        public ICommand RefreshCommand { get; }

        #endregion

        public CoworkingSearchResultsViewModel(
            IPoliciesCache policiesCache,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            ICoworkingLogic coworkingLogic,
            NavigationExtensions navigationExtensions,
            IRateAppService rateAppService,
            IMapper mapper)
            : base(policiesCache, coworkingLogic, rateAppService, navigationExtensions, navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;
            
            _mapper = mapper;

            // The tapped card's reservation Type picks the path; any type other than Office or
            // Parking throws ArgumentOutOfRangeException.
            PossibleTimeTapCommand = BuildPageVmCommand<CoworkingSearchResultItemViewModel>(async item =>
            {
                switch (item.PossibleResourceReservations.Type)
                {
                    case DataModel.CoworkingType.Office:

                        // This calls base.Prepare directly, because this class's override would
                        // throw for a prompt link; the prompt base gets the search model and card
                        // while _link and the results stay unchanged.
                        base.Prepare(new CoworkingReservationPromptVmLink(_link.SearchModel, item));

                        ShowPromptBottomSheetDialog();

                        break;
                    case DataModel.CoworkingType.Parking:

                        // For parking, the car selection page replaces this page instead of
                        // stacking on it.
                        await NavigationService.NavigateAsync(PageType.CoworkingMyCars,
                            new CoworkingReservationPromptVmLink(_link.SearchModel, item),
                            closeCurrentPage: true);

                        break;
                    default: throw new ArgumentOutOfRangeException(nameof(item));
                }
            });

            RefreshCommand = new Command(async () => await RefreshAsync());
        }

        #region BaseViewModel
        
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (!(parameter is CoworkingSearchResultsVMLink link))
            {
                throw new ArgumentException();
            }

            _link = link;

            // PrepareItems is lazy and is enumerated here, so the link and mapper are read at this
            // point. The collection is replaced, not cleared.
            ResultsCollection = PrepareItems().ToObservableCollection();
            // FormatEnding is given three word forms for the count, so the verb and the noun agree
            // with the number shown.
            SummaryHeader = $"{ResultsCollection.Count.FormatEnding("Найден", "Найдено", "Найдено")} {ResultsCollection.Count} {ResultsCollection.Count.FormatEnding("вариант", "варианта", "вариантов")}";
        }

        public override async Task OnAppearing()
        {
            // The first appearance only runs the base; later ones also refresh, since Prepare has
            // already loaded the initial data.
            if (!PageDidAppear)
            {
                await base.OnAppearing();

                return;
            }

            await base.OnAppearing();
            await RefreshAsync();
        }
        
        /// <summary>
        /// Resume refreshes every time, without the PageDidAppear check used in OnAppearing.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();

            await RefreshAsync();
        }
        #endregion
        
        private async Task RefreshAsync()
        {
            IsPullToRefreshEnabled = false;

            // When pull-to-refresh started this, IsRefreshing is already true and its spinner is
            // shown, so the MinorLoading state is skipped.
            if (!IsRefreshing)
            {
                State = PageStateType.MinorLoading;
            }

            // The link gets a callback that re-runs Prepare with the same link, rebuilding
            // ResultsCollection and SummaryHeader and calling base.Prepare again.
            await _link.Refresh(() => Prepare(_link));

            State = PageStateType.Default;
            IsRefreshing = false;
            IsPullToRefreshEnabled = true;

            // Non-empty results end here; empty results on a hidden page end silently; only an
            // empty, visible page alerts and then goes back.
            if (ResultsCollection.Any())
            {
                return;
            }

            if (!IsPageDisplaying)
            {
                return;
            }

            await DialogService.DisplayModernAlertAsync(AppPNGImage.IcEmojiMagnifier,
                "На это время не осталось свободных мест",
                message: null, cancel: "Назад к поиску");

            await NavigationService.NavigateBackAsync(true);
        }

        private IEnumerable<CoworkingSearchResultItemViewModel> PrepareItems()
        {
            // A null result from the link yields no cards.
            var data = _link.GetPossibleResourceReservations();
            foreach (var reservation in data ?? Enumerable.Empty<DataModel.PossibleResourceReservationsModel>())
            {
                foreach (var date in reservation.PossibleDates)
                {
                    // Each date gets a mapped copy of the reservation holding only that date, so a
                    // reservation with two dates yields two cards, each showing its own date.
                    var newReservation = _mapper.Map<DataModel.PossibleResourceReservationsModel>(reservation);
                    newReservation.PossibleDates = new List<DataModel.PossibleDate> { date };

                    // Requires SearchModel.Duration to have a value. Each card forwards its taps
                    // to this page's shared PossibleTimeTapCommand.
                    yield return new CoworkingSearchResultItemViewModel(newReservation, _link.SearchModel.Duration.Value, _link.ResourceTypes)
                    {
                        PossibleTimeTapCommand = PossibleTimeTapCommand
                    };
                }
            }
        }
    }
}
