/*
 * Shows the problem list from the base search page and opens the filters page, handing it the
 * current filters plus two callbacks. The filters page invokes these after navigating back: submit
 * stores the new filters and reloads the first 10 problems from page one, while reset leaves
 * CurrentFilters as it is and calls ReloadProblemsAsync. Both callbacks re-raise FiltersImage and
 * show minor loading until the reload ends.
 */
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.StupidityChampionship
{
    public class StupidityChampionshipProblemsViewModel : BaseStupidityChampionshipProblemSearchPageVm
    {
        public StupidityChampionshipProblemsViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IIdaLogic idaLogic, IPropertiesStorageService propertiesStorageService) : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic, propertiesStorageService)
        {
            OpenFiltersCommand = BuildPageVmCommand(async () =>
            {
                // State is set back to Default once navigation completes, before either callback
                // can run.
                State = PageStateType.MinorLoading;

                await navigationService.NavigateAsync(PageType.StupidityChampionshipProblemsFiltersPage, new StupidityChampionshipProblemsFiltersVmLink(CurrentFilters)
                {
                    SubmitFiltersAction = async newFilters =>
                    {
                        State = PageStateType.MinorLoading;

                        // The new filters are stored before the reload. FiltersImage is re-raised
                        // so the bound icon is read again.
                        CurrentFilters = newFilters;
                        OnPropertyChanged(nameof(FiltersImage));

                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            // Resetting PageNum to 1 starts paging over. The collection is
                            // replaced rather than appended to, and a null result leaves it null.
                            PageNum = 1;
                            ProblemsCollection = (await LoadProblemsAsync(10))?.ToObservableCollection();
                            State = PageStateType.Default;
                        }), this);
                    },
                    ResetFiltersAction = async () =>
                    {
                        State = PageStateType.MinorLoading;

                        OnPropertyChanged(nameof(FiltersImage));

                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            await ReloadProblemsAsync();
                            State = PageStateType.Default;
                        }), this);
                    },
                }, animated: true);

                State = PageStateType.Default;
            });
        }

        public ICommand OpenFiltersCommand { get; }
    }
}
