/*
 * Base view model for each stage page of a multi-step flow that creates or edits an idea. Prepare
 * stores a shared link object holding the stage, id, modification type and request, and every
 * property and command reads it, so Prepare must run first. Derived stages implement UpdateField
 * to copy their inputs into the request and may override CreateIdeaOrNavigateToNextStageAsync to
 * submit. The create command either submits and shows a success page, or advances the link's stage
 * and pushes the next stage page with the same link.
 */
using System;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using DataModel.Enums.InternalDigitalAutomation;
using DataModel.Requests.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using ReactiveUI;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea
{
    public abstract class BaseIdaCreateStageVm : PageVM
    {
        protected IIdaLogic IdaLogic { get; }

        protected BaseIdaCreateStageVm(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IIdaLogic idaLogic,
            NavigationExtensions navigationExtensions) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            IdaLogic = idaLogic;
            // Sets MinorLoading before the wrapped action and Default after it. The action is
            // built with IfChangePageState(false), so the command is the only thing managing State
            // here.
            SaveAsDraftCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    await SaveAsDraftAsync();
                    // Tells subscribers of this message that the ideas list changed, before
                    // leaving the flow.
                    MessagingCenter.Instance.Send<string>("MyIdeasShouldBeUpdatedSender", "MyIdeasShouldBeUpdated");
                    await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage,
                        new RequestCreatedSuccessVMLink
                        {
                            ButtonText = "К моим идеям",
                            SuccessTitle = "Черновик сохранен",
                            SuccessDescription = "Редактировать черновик можно в разделе Мои идеи в приложении и на портале iDA"
                        }, addToBackStack: true, useModalNavigation: true);
                    // Runs after the success page is pushed, so the back stack is trimmed down to
                    // the My Ideas page underneath it.
                    await navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.IdaMyIdeasPage);
                }).IfChangePageState(false).IfShowSnackbar());

                State = PageStateType.Default;
            });

            CreateIdeaCommand = BuildPageVmCommand(async () =>
            {
                // Only the first validation error is shown, and nothing is sent.
                if (!IsValid)
                {
                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage);
                    return;
                }

                State = PageStateType.MinorLoading;
                
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // True means the idea was submitted. The base implementation always returns
                    // false, so stages that do not override it move to the next stage.
                    if (await CreateIdeaOrNavigateToNextStageAsync())
                    {
                        MessagingCenter.Instance.Send<string>("MyIdeasShouldBeUpdatedSender", "MyIdeasShouldBeUpdated");
                        await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage,
                            new RequestCreatedSuccessVMLink
                            {
                                ButtonText = "К моим идеям",
                                SuccessTitle = "Спасибо за идею!",
                                SuccessDescription = "Следи за обновлением статуса на портале iDA в разделе Мои идеи и в почте."
                            }, addToBackStack: true, useModalNavigation: true);
                        await navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.IdaMyIdeasPage);
                    }
                    else
                    {
                        // The link is shared and passed to the next page, whose Prepare reads
                        // Stage from it. Copying the current Stage first and then incrementing
                        // moves it to the enum value numerically after this page's stage.
                        // AttachedFiles gets its own page, and every other stage uses the common
                        // page.
                        _vmLink.Stage = Stage;
                        _vmLink.Stage++;
                        await NavigationService.NavigateAsync(
                            _vmLink.Stage == IdaIdeaModificationStageType.AttachedFiles
                                ? PageType.IdaCreateIdeaAttachedFilesPage
                                : PageType.IdaCreateIdeaCommonForAllActivitiesPage, _vmLink,
                            addToBackStack: true, useModalNavigation: true);
                    }
                }).IfChangePageState(false).IfShowSnackbar());

                State = PageStateType.Default;
            });

            // StageTitle and StageDescription are computed from Stage, so bindings are notified
            // whenever Stage changes, including when Prepare sets it.
            this.WhenAnyValue(vm => vm.Stage)
                .Subscribe(_ =>
                {
                    OnPropertyChanged(nameof(StageTitle));
                    OnPropertyChanged(nameof(StageDescription));
                });
        }

        [Reactive] public IdaIdeaModificationStageType Stage { get; set; }
        /// <summary>
        /// Set only in Prepare when the parameter is a link. The instance is shared with the
        /// previous and next stage pages.
        /// </summary>
        private IdaIdeaModificationVmLink _vmLink;


        public ICommand SaveAsDraftCommand { get; }

        public ICommand CreateIdeaCommand { get; }

        /// <summary>
        /// Reads _vmLink directly, so it depends on Prepare having stored a link.
        /// </summary>
        public IdaIdeaModificationType? ModificationType => _vmLink.IdeaModificationType;
        public string Id => _vmLink?.Id;

        public IdaIdeaModificationRequest IdaIdea => _vmLink?.IdaIdea;

        public string Title => IsNewIdea ? "Добавление идеи" : "Редактирование идеи";

        /// <summary>
        /// The switch has no default arm, so a stage value not listed throws at runtime when the
        /// title is read.
        /// </summary>
        public string StageTitle => Stage switch
        {
            IdaIdeaModificationStageType.Create => "Этап 2. Создание идеи",
            IdaIdeaModificationStageType.ProblemDesciption => "1. Описание проблемы",
            IdaIdeaModificationStageType.BpProposalChange => "2. Предложение по изменению бизнес-процесса",
            IdaIdeaModificationStageType.Effect => "3. Описание эффекта",
            IdaIdeaModificationStageType.AsIs => "4. Процесс AS IS",
            IdaIdeaModificationStageType.ToBe => "5. Процесс TO BE",
            IdaIdeaModificationStageType.AttachedFiles => "6. Прикрепленные файлы"
        };
        
        public string StageDescription => Stage switch
        {
            IdaIdeaModificationStageType.Create => "Подробно расскажите, как ваша идея поможет автоматизировать бизнес-процессы и какую выгоду принесёт её реализация.",
            IdaIdeaModificationStageType.ProblemDesciption => "Опишите в чём суть проблемы, которую вы предлагаете решить. Например:",
            IdaIdeaModificationStageType.BpProposalChange => "Опишите, как вы предлагаете изменить бизнес-процесс. Например:",
            IdaIdeaModificationStageType.Effect => "Опишите, какой эффект окажет реализация вашей идеи. Например:",
            IdaIdeaModificationStageType.AsIs => "Опишите по шагам текущий процесс работы. Например:",
            IdaIdeaModificationStageType.ToBe => "Опишите по шагам каким должен быть процесс работы. Например:",
            IdaIdeaModificationStageType.AttachedFiles => "Вы можете добавить дополнительную информацию об инициативе."
        };

        public bool IsNewIdea => ModificationType == IdaIdeaModificationType.Create;

        /// <summary>
        /// New ideas can always be saved as a draft. Existing ideas can be saved as a draft only
        /// while their status is Draft.
        /// </summary>
        public bool CanSaveAsDraft => IsNewIdea || IdaIdea.Status == IdaIdeaStatusType.Draft;

        protected abstract void UpdateField();

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type leaves _vmLink and Stage unchanged.
            if (parameter is IdaIdeaModificationVmLink vmLink)
            {
                _vmLink = vmLink;
                Stage = _vmLink.Stage;
            }
        }

        /// <summary>
        /// Replaces the request in the shared link. CanSaveAsDraft is raised because it depends on
        /// the request's status.
        /// </summary>
        protected void ResetIdaIdea(IdaIdeaModificationRequest newIdea)
        {
            _vmLink.IdaIdea = newIdea;
            OnPropertyChanged(nameof(CanSaveAsDraft));
        }

        protected Task SaveAsDraftAsync()
        {
            // Copies the page's current inputs into the request before sending it.
            UpdateField();
            return CreateOrUpdateIdeaAsync(IdaIdeaStatusType.Draft);
        }

        protected async Task CreateOrUpdateIdeaAsync(IdaIdeaStatusType ideaStatus)
        {
            if (IsNewIdea)
            {
                IdaIdea.Status = ideaStatus;
                // Stores the returned id in the shared link, so Id reflects the created idea on
                // this and later pages.
                _vmLink.Id = (await IdaLogic.CreateIdeaAsync(IdaIdea, CancellationToken)).Id;
            }
            else
            {
                var originalStatus = IdaIdea.Status;
                // Sends a status only when promoting a draft. For example, Draft with target Draft
                // gives null, Draft with another target gives that target, and any non-draft idea
                // gives null.
                IdaIdea.Status = IdaIdea.Status == IdaIdeaStatusType.Draft && ideaStatus != IdaIdeaStatusType.Draft ? ideaStatus : null;
                try
                {
                    await IdaLogic.UpdateIdeaAsync(Id, IdaIdea, CancellationToken);
                }
                catch
                {
                    // Restores the local status so a failed update leaves the request as it was,
                    // then rethrows so the caller's handler sees the error.
                    IdaIdea.Status = originalStatus;
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Default stage behaviour: saves the inputs into the request and reports that nothing was
        /// submitted.
        /// </summary>
        protected virtual Task<bool> CreateIdeaOrNavigateToNextStageAsync()
        {
            UpdateField();
            return Task.FromResult(false);
        }
    }
}
