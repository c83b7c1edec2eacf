/*
 * Drives the page listing the user's own ideas. On first appearance it fetches account statistics
 * and the idea list, then wraps each idea in an item view model wired to shared tap, delete and
 * edit commands. Reassigning IdeasCollection triggers a subscription that raises NoIdeas and
 * rebuilds the per-status Statistics. Deleting an item removes it locally after the server call
 * and rebuilds Statistics the same way. A message subscription registered in Prepare reloads the
 * list on request and is removed on both back paths.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Enums.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.MyIdeas
{
    public class IdaMyIdeasViewModel : BaseIdaLikedDislikedPageVm
    {
        /// <summary>
        /// Created once in the constructor, so every MyIdeaItemViewModel in the list shares the
        /// same command instances.
        /// </summary>
        private readonly ICommand _ideaTapCommand;
        private readonly ICommand _ideaDeleteCommand;
        private readonly ICommand _ideaEditCommand;
        
        [Reactive] public IdaAccountBadgeType? AccountStatusType { get; set; }

        [Reactive] public ObservableCollection<IdaIdeaStatisticViewModel> Statistics { get; set; }
        
        [Reactive] public ObservableCollection<MyIdeaItemViewModel> IdeasCollection { get; set; }
        
        public ICommand CreateIdeaCommand { get; }

        public IdaMyIdeasViewModel(INavigationService navigationService, IDialogService dialogService, 
            IDebuggerService debuggerService, IAnalyticsService analyticsService, 
            IIdaLogic idaLogic) : base(navigationService, dialogService, debuggerService, 
            analyticsService, idaLogic)
        {
            // Passes this view model's like and dislike methods to the detail page, so ratings
            // made there go through them.
            _ideaTapCommand = BuildPageVmCommand<MyIdeaItemViewModel>(async (MyIdeaItemViewModel item) =>
            {
                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.IdaIdeaPage,
                    new IdaIdeaVmLink(item.Item, LikeIdeaAsync, DislikeIdeaAsync));

                State = PageStateType.Default;
            });

            _ideaDeleteCommand = BuildPageVmCommand<MyIdeaItemViewModel>(async (MyIdeaItemViewModel idea) =>
            {
                State = PageStateType.MinorLoading;

                // RemoveIdea runs only if DeleteIdeaAsync returns without throwing, so a failed
                // delete leaves the list unchanged.
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    await IdaLogic.DeleteIdeaAsync(idea.Item.Id, CancellationToken);

                    RemoveIdea(idea);

                }).IfChangePageState(false).IfShowSnackbar(), this);

                State = PageStateType.Default;
            });
            
            _ideaEditCommand = BuildPageVmCommand<MyIdeaItemViewModel>(async (MyIdeaItemViewModel item) =>
            {
                State = PageStateType.MinorLoading;

                // The edit link carries only the Id and Title; every other field of the request is
                // left at its default.
                await NavigationService.NavigateAsync(PageType.IdaIdeaCreatePage, new IdaIdeaModificationVmLink
                {
                    IdeaModificationType = IdaIdeaModificationType.Editing, 
                    Id = item.Item.Id, 
                    IdaIdea = new DataModel.Requests.InternalDigitalAutomation.IdaIdeaModificationRequest
                    {
                        Title = item.Item.Title
                    }
                });

                State = PageStateType.Default;
            });

            CreateIdeaCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.IdaIdeaUniquenessCheckPage);

                State = PageStateType.Default;
            });
            
            // Unsubscribes before leaving so that a later update message does not reload ideas for
            // a page that has been left.
            NavigateBackCommand = new Command(async () =>
            {
                if (!NavigateBackCommand.CanExecute(null)) return;
                
                State = PageStateType.MinorLoading;

                MessagingCenter.Instance.Unsubscribe<string>(this, "MyIdeasShouldBeUpdated");
                
                await NavigationService.NavigateBackAsync(true);
                
                State = PageStateType.Default;
            });
            
            // Status and Badge are computed from AccountStatusType, so their change notifications
            // are raised here by hand.
            this.WhenAnyValue(vm => vm.AccountStatusType).Subscribe(_ =>
            {
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(Badge));
            });
            
            // WhenAnyValue emits the current value on subscription and then fires only when the
            // property is reassigned, not on Add or Remove inside the collection, which is why
            // RemoveIdea rebuilds the statistics itself.
            this.WhenAnyValue(vm => vm.IdeasCollection).Subscribe(_ =>
            {
                OnPropertyChanged(nameof(NoIdeas));
                
                OnIdeasCollectionChanged();
            });
        }
        
        /// <summary>
        /// True when the collection is null or empty.
        /// </summary>
        public bool NoIdeas => IdeasCollection?.Any() != true;

        /// <summary>
        /// Any value outside the five named types, including null, falls through to the default
        /// label.
        /// </summary>
        public string Status => AccountStatusType switch
        {
            IdaAccountBadgeType.Newbie => "Новичок",
            IdaAccountBadgeType.Scholar => "Знаток",
            IdaAccountBadgeType.Expert => "Эксперт",
            IdaAccountBadgeType.Professional => "Профессионал",
            IdaAccountBadgeType.Guru => "Гуру",
            _ => "Неизвестен",
        };

        /// <summary>
        /// Yields no image when the badge type is null or unrecognised.
        /// </summary>
        public ImageSource Badge => AccountStatusType switch
        {
            IdaAccountBadgeType.Newbie => AppPNGImage.ImageIdaNewbie,
            IdaAccountBadgeType.Scholar => AppPNGImage.ImageIdaScholar,
            IdaAccountBadgeType.Expert => AppPNGImage.ImageIdaExpert,
            IdaAccountBadgeType.Professional => AppPNGImage.ImageIdaProfessional,
            IdaAccountBadgeType.Guru => AppPNGImage.ImageIdaGuru,
            _ => null,
        };

        public override async Task OnAppearing()
        {
            // Loads only on the first appearance; later refreshes come through the update message.
            if (PageDidAppear) return;

            await LoadIdeasAsync();

            await base.OnAppearing();
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // Skips the reload while any non-default state is active, such as a delete's
            // MinorLoading or a load already running.
            MessagingCenter.Instance.Subscribe(this, "MyIdeasShouldBeUpdated", async (string message) =>
            {
                if (State != PageStateType.Default) return;

                await LoadIdeasAsync();
            });
        }

        public override bool OnBackButtonPressed()
        {
            // The hardware back path mirrors the unsubscribe in NavigateBackCommand.
            MessagingCenter.Instance.Unsubscribe<string>(this, "MyIdeasShouldBeUpdated");
            
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Returns whatever PerformCatchableTask reports for the wrapped load.
        /// </summary>
        private async Task<bool> LoadIdeasAsync()
        {
            var isLoaded = await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The first load shows the full Loading state; once the page has appeared, as on a
                // message-driven reload, the pull-to-refresh indicator is used instead.
                State = PageDidAppear ? PageStateType.PullToRefreshLoading : PageStateType.Loading;

                var statResponse = await IdaLogic.GetAccountStatisticsAsync(CancellationToken);

                AccountStatusType = statResponse.AccountStatusType;
                
                var response = await IdaLogic.GetMyIdeasAsync(CancellationToken);

                // Assigning a new collection fires the WhenAnyValue subscription, which rebuilds
                // Statistics. The edit command is attached only to Draft or Closing ideas; every
                // other status gets null.
                IdeasCollection = response
                    .Select(idea => new MyIdeaItemViewModel(idea)
                    {
                        TapCommand = _ideaTapCommand,
                        
                        DeleteCommand = _ideaDeleteCommand,
                        
                        EditCommand = idea.Status is IdaIdeaStatusType.Draft or IdaIdeaStatusType.Closing ? _ideaEditCommand : null
                    })
                    .ToObservableCollection();
                
                OnPropertyChanged(nameof(NoIdeas));
                
                State = PageStateType.Default;

            }).IfChangePageState().IfShowSnackbar(), this);
            
            return isLoaded;
        }

        /// <summary>
        /// Remove alters the collection in place without reassigning the property, so both
        /// notifications are repeated here by hand.
        /// </summary>
        private void RemoveIdea(MyIdeaItemViewModel idea)
        {
            IdeasCollection?.Remove(idea);
            
            OnIdeasCollectionChanged();

            OnPropertyChanged(nameof(NoIdeas));
        }

        private void OnIdeasCollectionChanged()
        {
            // Cleared first so that a null collection leaves Statistics null.
            Statistics = null;
            
            if (IdeasCollection == null) return;
            Statistics = new ObservableCollection<IdaIdeaStatisticViewModel>();
            
            // Walks the enum in declared order, so the counters appear in that order; any value
            // without a case below adds nothing.
            foreach (var enumType in Enum.GetValues(typeof(IdeaStatisticType)))
            {
                switch (enumType)
                {
                    // Counts every idea except drafts. For example, ideas with statuses Draft,
                    // Analysis and Done give 2.
                    case IdeaStatisticType.Created:
                        Statistics.Add(new()
                        {
                            Count = IdeasCollection.Count(idea => idea.Item.Status != IdaIdeaStatusType.Draft), 
                            StatisticType = (IdeaStatisticType)enumType
                        });
                        break;
                    
                    // Counts ideas in Revision, Analysis or InProgress. For example, Revision,
                    // InProgress and Done give 2.
                    case IdeaStatisticType.InWork:
                        Statistics.Add(new()
                        {
                            Count = IdeasCollection.Count(idea => idea.Item.Status == IdaIdeaStatusType.Revision 
                                                                  || idea.Item.Status == IdaIdeaStatusType.Analysis 
                                                                  || idea.Item.Status == IdaIdeaStatusType.InProgress),
                            StatisticType = (IdeaStatisticType)enumType
                        });
                        break;
                    
                    // The Done counter appears only when at least one idea is done, while Created
                    // and InWork are added even at zero.
                    case IdeaStatisticType.Done:
                        var count = IdeasCollection.Count(idea => idea.Item.Status == IdaIdeaStatusType.Done);

                        if (count > 0)
                        {
                            Statistics.Add(new()
                            {
                                Count = count, 
                                StatisticType = (IdeaStatisticType)enumType
                            });
                        }
                        break;
                }
            }
        }
    }
}
