/*
 * Checks a typed idea title against existing ideas before a new one is created. The first
 * appearance loads an initial batch of 10 ideas, and changes to the search text or the result
 * collection re-raise the validity, button label and checkbox visibility. The create command
 * validates the title and then opens the idea creation page modally. It passes a create-type link
 * whose request carries only the typed title.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using ReactiveUI;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea
{
    public class IdaIdeaUniquenessCheckViewModel : BaseIdaIdeasSearchablePageVm
    {
        public ICommand CreateIdeaCommand { get; }
        
        public IdaIdeaUniquenessCheckViewModel
        (
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IIdaLogic idaLogic
        ) : base
        (
            navigationService,
            dialogService,
            debuggerService,
            analyticsService,
            idaLogic
        )
        {
            CreateIdeaCommand = BuildPageVmCommand
            (
                async () =>
                {
                    if (!IsValid)
                    {
                        // The first validation message is shown and the command stops without
                        // navigating.
                        DialogService.ShowSnackbar(ValidationResult.First().ErrorMessage);
                        return;
                    }

                    // MinorLoading covers the modal navigation, and the state is reset only after
                    // that navigation has been awaited.
                    State = PageStateType.MinorLoading;

                    await NavigationService.NavigateAsync
                    (
                        PageType.IdaIdeaCreatePage, 
                        new IdaIdeaModificationVmLink
                        {
                            IdeaModificationType = IdaIdeaModificationType.Create,
                            IdaIdea = new DataModel.Requests.InternalDigitalAutomation.IdaIdeaModificationRequest
                            {
                                Title = SearchText
                            }
                        }, 
                        useModalNavigation: true
                    );

                    State = PageStateType.Default;
                }
            );

            this.WhenAnyValue(vm => vm.SearchText)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(IsValid));
                    OnPropertyChanged(nameof(CreateButtonText));
                    OnPropertyChanged(nameof(IsUniqueCheckBoxVisible));
                });

            this.WhenAnyValue(vm => vm.IdeasCollection)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(CreateButtonText));
                    OnPropertyChanged(nameof(IsUniqueCheckBoxVisible));
                });
        }

        /// <summary>
        /// Shown only when the input is valid and no ideas are listed, whether the collection is
        /// null or empty.
        /// </summary>
        public bool IsUniqueCheckBoxVisible => IdeasCollection?.Any() != true && IsValid;
        
        /// <summary>
        /// With non-blank text and at least one listed idea, the label asks the user to confirm the
        /// idea is unique. Otherwise it is the plain "next" label.
        /// </summary>
        public string CreateButtonText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(SearchText) &&
                    IdeasCollection?.Any() == true)
                    return "Считаю свою идею уникальной";

                return "Далее";
            }
        }

        public override async Task OnAppearing()
        {
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask
            (
                new ViewModelPerformableAction(async () =>
                {
                    // Requests the first batch with no query argument and a size of 10, the same
                    // size that the load-more check below compares against.
                    var ideasList = await LoadIdeasAsync(null, 10);
                    
                    IdeasCollection = new System.Collections.ObjectModel.ObservableCollection<IdeaItemViewModel>(ideasList);
                })
                .IfChangePageState(false)
                .IfShowSnackbar(true),
                this
            );

            // The state is reset here, after the catchable task returns, not inside the action.
            State = PageStateType.Default;
            
            // Load-more is enabled only when the first batch came back full. For example, 10 items
            // enable it, 7 do not, and a null collection gives false.
            IsLoadMoreEnabled = IdeasCollection?.Count >= 10;

            await base.OnAppearing();
        }
    }
}
