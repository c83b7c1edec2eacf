/*
 * Lets the user edit a set of service desk application filters on a page. Prepare reads a
 * ServiceDeskApplicationFiltersVmLink: it copies the current filters into the reactive properties,
 * stores the submit callback and builds the status picker. The user then changes the receiver,
 * statuses, creation-date range and attachment flag through the commands. Submitting navigates
 * back and then passes a newly built ServiceDeskApplicationFilters to the stored callback, while
 * resetting only clears this page's properties. ResetFiltersCommand relies on Prepare having
 * already created StatusPickerFieldVm.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Directory2;
using DataModel.Responses.ServiceDesk;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.Views.Common;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Base
{
    public class ServiceDeskApplicationFiltersViewModel : PageVM
    {
        /// <summary>
        /// Set in Prepare from the link. It stays null if Prepare received another parameter type,
        /// and then submitting only navigates back.
        /// </summary>
        private Func<ServiceDeskApplicationFilters, Task> _submitFiltersAction;

        #region -- Public commands --

        public ICommand SubmitFiltersCommand { get; }

        public ICommand ResetFiltersCommand { get; }

        public ICommand CheckWithAttachmentCommand { get; }

        public ICommand ReceiverFullNameTapCommand { get; }

        #endregion


        #region -- Public properties --

        [Reactive] public UserModelLite Receiver { get; set; }

        [Reactive] public ServiceDeskPickerStatusViewModel StatusPickerFieldVm { get; private set; }

        [Reactive] public DateTime? StartCreationDate { get; set; }

        [Reactive] public DateTime? EndCreationDate { get; set; }

        [Reactive] public bool WithAttachment { get; set; }

        [Reactive] public bool IsArchive { get; private set; }

        /// <summary>
        /// Holds the filters exactly as received in Prepare; edits made on this page never update
        /// it.
        /// </summary>
        public ServiceDeskApplicationFilters OldFilters { get; private set; }

        #endregion

        public ServiceDeskApplicationFiltersViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IDirectoryLogic2 directoryLogic2,
            IAnalyticsService analyticsService) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            // Opens a searchable list page whose item collection starts empty. Each search queries
            // the directory and maps the users to suggestions, and tapping a suggestion sets
            // Receiver and returns here.
            ReceiverFullNameTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                        () => NavigationService.NavigateAsync(PageType.ShowAllListPage,
                            new ShowAllVMLink(
                                new ObservableCollection<BaseViewModel>(),
                                new DataTemplate(() =>
                                    new ViewCell
                                    {
                                        View = new SuggestionsCollectionView()
                                    }))
                            {
                                HasSearch = true,
                                Title = "Поиск получателя",
                                SearchAction = async (searchText, toCloseViewModels, token) =>
                                {
                                    // If SearchUsers returns null, the null-conditional chain
                                    // yields null and the trailing ?? gives an empty list. In the
                                    // details line, each phone is prefixed with a comma and left
                                    // out when blank, so a job "Engineer" with only Phone "123"
                                    // gives "Engineer, 123".
                                    return (await directoryLogic2.SearchUsers(
                                            new SearchModel
                                            {
                                                Search = searchText
                                            },
                                            token.Token))?
                                        .ToList()
                                        .Select(user => new SuggestionsCollectionViewModel()
                                        {
                                            SuggestionTitle =
                                                $"{user.Name}, {user.Login}",
                                            SuggestionDetails = 
                                                $"{user.Job}" +
                                                $"{(string.IsNullOrWhiteSpace(user.IntPhone) ? null : $", {user.IntPhone}")}" +
                                                $"{(string.IsNullOrWhiteSpace(user.Phone) ? null : $", {user.Phone}")}",
                                            SuggestionTappedCommand = new Command(async () =>
                                            {
                                                // Ignores taps while an earlier tap is still setting
                                                // the receiver and navigating back, so repeated taps
                                                // cannot navigate back twice.
                                                if (State == PageStateType.Loading ||
                                                    State == PageStateType.MinorLoading)
                                                {
                                                    return;
                                                }
                                                State = PageStateType.MinorLoading;
                                                // Set before navigating back, so this page already
                                                // shows the chosen receiver when it reappears.
                                                Receiver = user;
                                                await NavigationService
                                                    .NavigateBackAsync(true);
                                                State = PageStateType.Default;
                                            })
                                        })
                                        .ToList() ?? new List<SuggestionsCollectionViewModel>();
                                }
                            },
                            true,
                            true))
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);

                State = PageStateType.Default;
            });

            SubmitFiltersCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(
                        async () =>
                        {
                            // The page is left before the callback runs, so the callback works
                            // after navigation back has finished.
                            await NavigationService.NavigateBackAsync(true);

                            // Только, если есть действие по установке фильтров
                            if (_submitFiltersAction != null)
                            {
                                // The end date is moved to the last second of the chosen day. A
                                // picked day at midnight becomes 23:59:59 of that same day, so
                                // applications created at any time on the end day still match.
                                var filters = new ServiceDeskApplicationFilters
                                {
                                    Receiver = Receiver,
                                    Statuses = StatusPickerFieldVm?.SelectedValues,
                                    EndCreationDate = EndCreationDate?
                                        .AddDays(1)
                                        .AddSeconds(-1),
                                    StartCreationDate = StartCreationDate,
                                    WithAttachment = WithAttachment
                                };

                                await _submitFiltersAction(filters);
                            }
                        })
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);

                State = PageStateType.Default;
            });

            ResetFiltersCommand = BuildPageVmCommand(() =>
            {
                Receiver = null;
                // Clears the picker's selection list in place and tolerates a null list. The
                // picker itself must already exist, which only Prepare ensures.
                StatusPickerFieldVm.SelectedValues?.Clear();

                StartCreationDate = null;
                EndCreationDate = null;
                
                WithAttachment = false;

                // The reset is synchronous, so it returns an already completed task.
                return Task.FromResult(true);
            });

            // Toggles the flag directly with a plain Command, since no asynchronous work is
            // involved.
            CheckWithAttachmentCommand = new Command(() => WithAttachment = !WithAttachment);
        }

        public override async Task OnAppearing()
        {
            // After the first appearance, base.OnAppearing is skipped. Returning from the receiver
            // search or the status picker therefore does not rerun it.
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // For any other parameter the properties keep their defaults, and no callback or
            // status picker is set up.
            if (!(parameter is ServiceDeskApplicationFiltersVmLink filtersVmLink))
            {
                return;
            }

            OldFilters = filtersVmLink.CurrentFilters;
            _submitFiltersAction = filtersVmLink.SubmitFiltersAction;
            
            // Drops the time of day, which undoes the end-of-day shift made on submit. The date
            // picker shows the chosen day, and submitting again produces the same end value.
            EndCreationDate = filtersVmLink.CurrentFilters?.EndCreationDate?.Date;
            
            StartCreationDate = filtersVmLink.CurrentFilters?.StartCreationDate;

            WithAttachment = filtersVmLink.CurrentFilters?.WithAttachment ?? false;

            // A null status list becomes an empty one, so the picker always receives a collection.
            var statuses = filtersVmLink.Statuses?.ToList() ??
                           new List<ServiceDeskApplicationStatusResponse>();

            // A new picker is built on every Prepare, preselected with the current filter
            // statuses. Its submit only navigates back, and the selection is read from
            // SelectedValues when the filters are submitted.
            StatusPickerFieldVm = new ServiceDeskPickerStatusViewModel(statuses,
                "Выбор статуса",
                filtersVmLink.CurrentFilters?.Statuses?.ToList())
            {
                SubmitCommand = this.BuildPageVmCommand<ServiceDeskPickerStatusViewModel>(_ =>
                    NavigationService.NavigateBackAsync(true))
            };

            Receiver = filtersVmLink.CurrentFilters?.Receiver;
            
            // Taken only from the link; nothing on this page changes it.
            IsArchive = filtersVmLink.IsArchive;
        }
    }
}
