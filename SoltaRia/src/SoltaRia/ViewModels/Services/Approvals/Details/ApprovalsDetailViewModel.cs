/*
 * Drives the detail screen of one approval. Prepare copies the incoming ApprovalModel through the
 * mapper and builds the action and detail row collections, OnAppearing loads the initiator's
 * directory profile once, and the bound properties derive the title, deadline and Bpm-specific
 * flags from that copy. Tapping an action takes one of three paths, chosen by the action type:
 * submit a server action directly, open a full-page text editor whose returned text is then
 * submitted, or show the attachments list. Attachments are fetched once into a cached field,
 * listed on a generic show-all page, and opened by writing a temporary file and showing it in a
 * web view. Each command sets MinorLoading while it works and restores Default afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Approval;
using DataModel.Directory2;
using DataModel.Enums.Approval;
using DataModel.Requests.Approval;
using DataModel.Responses.Directory;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Interfaces;
using SoltaRia.ViewModels.Services.Approvals.Details.DetailInfo;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Approvals.Details
{
    /// <summary>
    /// Implements the bottom-sheet dismiss handler so that a hosting sheet can subscribe to
    /// BottomSheetShouldDismissEvent, which each action tap raises before it does its own work.
    /// </summary>
    public class ApprovalsDetailViewModel : PageVM, IBaseBottomSheetDismissHandler
    {
        #region Constants

        /// <summary>
        /// Prefilled editor texts chosen per system and action id in the TextBox branch of the
        /// action tap command.
        /// </summary>
        private const string REJECTED = "Отклонено";
        private const string AGREED = "Согласовано";
        private const string RETURN = "Вернуть в группу";

        #endregion

        #region Private fields

        /// <summary>
        /// Used only in OnAppearing to resolve the initiator login into a full user profile.
        /// </summary>
        private readonly IDirectoryLogic2 _directoryLogic2;
        /// <summary>
        /// Backs all server calls here: performing actions, listing attachments and downloading
        /// attachment content.
        /// </summary>
        private readonly IApprovalLogic _approvalLogic;
        private readonly IPlatformFileManagerService _platformFileManagerService;
        private readonly IFileManagerService _fileManagerService;
        private readonly IRateAppService _rateAppService;
        private readonly IMapper _mapper;
        private readonly NavigationExtensions _navigationExtensions;
        /// <summary>
        /// Tap command for the synthetic attachments row that Prepare appends. It loads files
        /// instead of opening the detail info page.
        /// </summary>
        private readonly ICommand _approvalAttachmentsTapCommand;

        private bool _isDeadlineVisible;
        private UserModel _approvalUser;
        /// <summary>
        /// Cache for the attachment list. It stays null until the first LoadAndShowFilesAsync call,
        /// and later calls reuse it without another request.
        /// </summary>
        private DataModel.UHS.OEBS.FilesModel _approvalFiles;
        private ObservableCollection<ApprovalActionItemViewModel> _approvalActionsCollection = new ObservableCollection<ApprovalActionItemViewModel>();
        private ObservableCollection<ApprovalDetailItemViewModel> _approvalDetailsCollection = new ObservableCollection<ApprovalDetailItemViewModel>();

        #endregion

        #region Events

        /// <summary>
        /// Raised at the start of every action tap, before the switch on action type.
        /// </summary>
        public event EventHandler BottomSheetShouldDismissEvent;

        #endregion

        #region Public constructors

        /// <summary>
        /// policiesCache and exceptionHandlerHelper are not kept in fields. They are captured by
        /// the command lambdas built below and live as long as those commands.
        /// </summary>
        public ApprovalsDetailViewModel(
            IPoliciesCache policiesCache,
            IPlatformFileManagerService platformFileManagerService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IDirectoryLogic2 directoryLogic2,
            IApprovalLogic approvalLogic,
            IFileManagerService fileManagerService,
            IRateAppService rateAppService,
            IMapper mapper,
            NavigationExtensions navigationExtensions,
            ExceptionHandlerHelper exceptionHandlerHelper)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _directoryLogic2 = directoryLogic2;
            _approvalLogic = approvalLogic;
            _platformFileManagerService = platformFileManagerService;
            _fileManagerService = fileManagerService;
            _rateAppService = rateAppService;
            _mapper = mapper;
            _navigationExtensions = navigationExtensions;

            // Opens the initiator's employee page by login. Without a non-blank Login, for example
            // on the fallback user built in OnAppearing when only Name is set, the tap does
            // nothing.
            ApprovalUserTapCommand = new Command(async () =>
            {
                // The command re-checks its own CanExecute because it can be invoked directly, not
                // only through a bound control that honours CanExecute.
                if (ApprovalUserTapCommand.CanExecute(null))
                {
                    if (_approvalUser != null && !string.IsNullOrWhiteSpace(_approvalUser?.Login))
                    {
                        State = PageStateType.MinorLoading;
                        await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, _approvalUser?.Login);
                        State = PageStateType.Default;
                    }
                }
            }, CommandCanExecute);
            // Runs a tapped action inside PerformCatchableTask, which shows a snackbar on failure
            // but leaves page state to this code. That is why State is reset to Default explicitly
            // after the task.
            ApprovalActionTapCommand = new Command<ApprovalActionItemViewModel>
                (
                    async (item) =>
                    {
                        if (ApprovalActionTapCommand.CanExecute(item))
                        {
                            await ExceptionHandler
                                .PerformCatchableTask
                                (
                                    new ViewModelPerformableAction(
                                        async () =>
                                        {
                                            State = PageStateType.MinorLoading;

                                            // Asks the sheet that lists the actions to close
                                            // before any navigation or dialog starts.
                                            BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty);
                                            _ = int.Parse(!string.IsNullOrEmpty(ApprovalItem?.AdditionalId) ? ApprovalItem?.AdditionalId : "0");

                                            // A null action or an unlisted type matches no case,
                                            // so nothing runs except the loading-state toggle.
                                            switch (item.Action?.Type)
                                            {
                                                case ActionType.Simple:
                                                    // A Simple action needs no input. It is posted with
                                                    // the action id and the item's AdditionalId.
                                                    await _approvalLogic.PerformActionAsync
                                                    (
                                                        ApprovalItem.System,
                                                        ApprovalItem.Id,
                                                        new ApprovalActionRequest
                                                        {
                                                            ActionId = item.Action.Id,
                                                            AdditionalId = ApprovalItem.AdditionalId
                                                        }, CancellationToken
                                                    );

                                                    // Clears the cached policies for this system and
                                                    // user so that the approvals list reflects the
                                                    // performed action when the user returns to it.
                                                    policiesCache.ClearCache(PolicyContextBuilder.GetApprovalsContext(ApprovalItem.System, UserContext.Login));
                                                    await NavigationService.NavigateBackAsync();

                                                    DialogService.ShowPlatformShortAlert("Действие успешно выполнено");

                                                    // The rate-app result is discarded. The call is only
                                                    // a chance to prompt the user.
                                                    _ = await _rateAppService.TryToShowRateAppForm(false);
                                                    break;

                                                // A TextBox action opens the full-page editor and
                                                // hands it a command. The editor calls that command
                                                // with the entered text, and only then is the action
                                                // submitted.
                                                case ActionType.TextBox:

                                                    // Параметр обработчика ICommand из ConfirmDocumentManual.js, работающего на стороне приложения
                                                    ICommand approvalTextboxActionCommand = null;

                                                    // The local function refers to
                                                    // approvalTextboxActionCommand for its own
                                                    // CanExecute check. The variable is therefore
                                                    // declared null first and assigned after the
                                                    // function is defined, well before the editor can
                                                    // invoke it.
                                                    async void HandleApprovalTextboxActionCommand(string textboxText)
                                                    {
                                                        if (approvalTextboxActionCommand.CanExecute(textboxText))
                                                        {
                                                            State = PageStateType.MinorLoading;

                                                            // This first back navigation returns from the editor
                                                            // page. The second one, after a successful submit,
                                                            // leaves this detail page.
                                                            await NavigationService.NavigateBackAsync();
                                                            var approvalTextboxActionPerformableAction =
                                                                new ViewModelPerformableAction(async () =>
                                                                {
                                                                    await _approvalLogic.PerformActionAsync
                                                                    (
                                                                        ApprovalItem.System,
                                                                        ApprovalItem.Id,
                                                                        new ApprovalActionRequest
                                                                        {
                                                                            ActionId = item.Action.Id,
                                                                            AdditionalId = ApprovalItem.AdditionalId,
                                                                            Text = textboxText
                                                                        },
                                                                        CancellationToken
                                                                    );

                                                                    policiesCache.ClearCache(PolicyContextBuilder.GetApprovalsContext(ApprovalItem.System, UserContext.Login));
                                                                    await NavigationService.NavigateBackAsync();

                                                                    DialogService.ShowPlatformShortAlert("Действие успешно выполнено");

                                                                    _ = await _rateAppService.TryToShowRateAppForm(false);
                                                                })
                                                                .IfChangePageState(false)
                                                                .IfShowSnackbar(true);

                                                            // For Bpm only, the page's logic exception handler
                                                            // is replaced so that BadRequest LogicExceptions
                                                            // skip the generic helper and reach the OnFail
                                                            // callback below instead. All other exceptions still
                                                            // go to the helper with the action's page-state and
                                                            // snackbar flags.
                                                            if (ApprovalItem.System == SystemType.Bpm)
                                                            {
                                                                LogicExceptionHandler = (exception, action) =>
                                                                {
                                                                    if (action is ViewModelPerformableAction viewModelAction)
                                                                    {
                                                                        // IsValidLogicException returns false only for a
                                                                        // LogicException whose type is BadRequest, so those
                                                                        // are filtered out here.
                                                                        if (IsValidLogicException(exception))
                                                                        {
                                                                            exceptionHandlerHelper.HandleLogicException
                                                                            (
                                                                                this,
                                                                                exception,
                                                                                viewModelAction.ChangePageState,
                                                                                viewModelAction.ShowSnackbar
                                                                            );
                                                                        }
                                                                    }

                                                                    return Task.CompletedTask;
                                                                };

                                                                // Handles the BadRequest case: the server message is
                                                                // shown with two choices. Confirming opens a
                                                                // new-request page with a fixed template and trims
                                                                // the back stack down to the approvals page.
                                                                // Declining simply navigates back.
                                                                approvalTextboxActionPerformableAction.OnFail(async (ex) =>
                                                                {
                                                                    if (!IsValidLogicException(ex))
                                                                    {
                                                                        if (ex is LogicException logicException)
                                                                        {
                                                                            var needOpenSendRequestPage = await DialogService.DisplayAlert(string.Empty, logicException.Message, "Создать заявку", "Понятно");
                                                                            if (needOpenSendRequestPage)
                                                                            {
                                                                                await NavigationService.NavigateAsync(PageType.NewRequestPage, new NewRequestVMLink { TemplateId = 190852L });
                                                                                _navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.ApprovalsPage);
                                                                            }
                                                                            else
                                                                            {
                                                                                await NavigationService.NavigateBackAsync();
                                                                            }
                                                                        }
                                                                    }
                                                                });
                                                            }

                                                            // Runs the submit through the page's exception
                                                            // handler. Any override set above applies, and the
                                                            // OnFail callback is registered only for Bpm.
                                                            await ExceptionHandler.PerformCatchableTask
                                                                (approvalTextboxActionPerformableAction, this);

                                                            State = PageStateType.Default;
                                                        }
                                                    }

                                                    // CanExecute ignores the text and defers to the
                                                    // page-wide CommandCanExecute.
                                                    approvalTextboxActionCommand = new Command<string>(HandleApprovalTextboxActionCommand, (textboxText) => CommandCanExecute());

                                                    // Prefilled editor text. It stays null when no rule
                                                    // below matches, for example Remedy with action id
                                                    // 2, or a declined OEBS confirmation.
                                                    string descriptionText = null;

                                                    // Each listed system maps specific action ids to a
                                                    // prefilled text. Only systems outside the list fall
                                                    // back to the action's own DefaultComment.
                                                    switch (ApprovalItem.System)
                                                    {
                                                        case SystemType.Remedy:
                                                            if (item.Action.Id == 1)
                                                            {
                                                                descriptionText = REJECTED;
                                                            }

                                                            if (item.Action.Id == 0)
                                                            {
                                                                descriptionText = AGREED;
                                                            }

                                                            break;

                                                        // OEBS uses ids 4, 3 and 5. For id 3 the initiator
                                                        // must first accept a confirmation dialog before the
                                                        // agreed text is prefilled.
                                                        case SystemType.OEBS:
                                                            if (item.Action.Id == 4)
                                                            {
                                                                descriptionText = REJECTED;
                                                            }

                                                            if (item.Action.Id == 3)
                                                            {
                                                                // Builds the long confirmation caption piece by
                                                                // piece so that the whole text can go into a single
                                                                // dialog message.
                                                                var caption = new System.Text.StringBuilder();
                                                                caption.Append("С Политикой ПТ-052 «Служебные командировки», в том числе с размерами расходов по проезду ");
                                                                caption.Append("в служебную командировку и обратно и расходов по найму жилого помещения при направлении в служебную командировку, ");
                                                                caption.Append("установленных Приложением 4 к ПТ-052 для занимаемой мной должности, ознакомлен. Согласен с удержанием из моей заработной ");
                                                                caption.Append("платы денежной суммы, выданной мне для командировочных расходов и не подтвержденных по окончании служебной командировки ");
                                                                caption.Append("необходимыми документами. Согласен с удержанием из моей заработной платы денежной суммы, выданной мне подотчет ");
                                                                caption.Append("и не подтвержденной необходимыми документами.");

                                                                // Defaults to agreed so that a user other than the
                                                                // initiator gets the prefilled text without being
                                                                // asked.
                                                                var isAgreed = true;

                                                                // Only the initiator is asked to confirm. If they
                                                                // press the cancel button, isAgreed becomes false
                                                                // and the editor still opens, but with no prefilled
                                                                // text.
                                                                if (ApprovalItem.Initiator_Login == UserContext.Login)
                                                                {
                                                                    var result = await DialogService.DisplayAlert("Подтверждение авансового отчета", caption.ToString(), "Ок", "Отмена");
                                                                    isAgreed = result;
                                                                }

                                                                if (isAgreed)
                                                                {
                                                                    descriptionText = AGREED;
                                                                }
                                                            }

                                                            if (item.Action.Id == 5)
                                                            {
                                                                descriptionText = RETURN;
                                                            }

                                                            break;

                                                        case SystemType.Bpm:
                                                            if (item.Action.Id == 1)
                                                            {
                                                                descriptionText = AGREED;
                                                            }

                                                            break;

                                                        case SystemType.IMS:
                                                            if (item.Action.Id == 1)
                                                            {
                                                                descriptionText = AGREED;
                                                            }

                                                            if (item.Action.Id == 0)
                                                            {
                                                                descriptionText = REJECTED;
                                                            }

                                                            break;

                                                        default:
                                                            descriptionText = item.Action.DefaultComment;
                                                            break;
                                                    }

                                                    // Loading is cleared before the editor opens,
                                                    // because the submit happens later in the editor's
                                                    // callback, which manages its own loading state.
                                                    State = PageStateType.Default;
                                                    // The editor receives the action name, the callback
                                                    // command and the prefilled text, with the approval
                                                    // title as header and the action description beneath
                                                    // it.
                                                    await NavigationService
                                                        .NavigateAsync(
                                                            PageType.FullPageEditorPage,
                                                            new FullPageEditorVMLink(item.Action?.Name, approvalTextboxActionCommand, descriptionText)
                                                            {
                                                                Header = ApprovalTitle,
                                                                Description = item.Action?.Description,
                                                            });
                                                    break;

                                                // A Files action shows the same attachment list as
                                                // the attachments detail row.
                                                case ActionType.Files:
                                                    await LoadAndShowFilesAsync();

                                                    break;
                                            }
                                        })
                                    .IfChangePageState(false)
                                    .IfShowSnackbar(true), this);

                            State = PageStateType.Default;
                        }
                    }, (item) => CommandCanExecute());

            // Opens the detail info page for a regular detail row. The row's DetailNum tells that
            // page which detail group of the approval to show.
            ApprovalDetailTapCommand =
                new Command<ApprovalDetailItemViewModel>
                    (
                        async (item) =>
                        {
                            if (ApprovalDetailTapCommand.CanExecute(item))
                            {
                                State = PageStateType.MinorLoading;

                                var approvalDetailsVmLink = new ApprovalDetailsVMLink
                                {
                                    Approval = ApprovalItem,
                                    DetailsType = item.DetailNum,
                                };

                                await NavigationService.NavigateAsync(PageType.ApprovalDetailInfoPage, approvalDetailsVmLink);
                                State = PageStateType.Default;
                            }
                        }, (item) => CommandCanExecute());
            // Unlike the action path, this command wraps the file loading itself in
            // PerformCatchableTask, so a failed file request shows a snackbar and the page still
            // returns to Default.
            _approvalAttachmentsTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask
                    (
                        new ViewModelPerformableAction(LoadAndShowFilesAsync)
                            .IfChangePageState(false)
                            .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Set only by Prepare, as a mapper copy of the passed model. Every derived property below
        /// reads from this copy.
        /// </summary>
        public ApprovalModel ApprovalItem { get; private set; }

        public string ApprovalTitle => ApprovalItem?.Title;

        public string ApprovalDescription => ApprovalItem?.Description;

        /// <summary>
        /// Besides returning the text, the getter sets IsDeadlineVisible, so visibility follows
        /// whenever the view reads the deadline. DateTime.MinValue marks a missing deadline. A
        /// local deadline on day 7 at 09:05 formats as the day number, the genitive month name,
        /// then the year and time as 'yyyy, 09:05'.
        /// </summary>
        public string ApprovalDeadlineDate
        {
            get
            {
                if (ApprovalItem.Deadline != DateTime.MinValue)
                {
                    IsDeadlineVisible = true;
                    // The deadline is converted to local time before formatting, so the day and
                    // hour shown follow the device's time zone.
                    var localDeadline = ApprovalItem.Deadline.ToLocalTime();
                    return string.Format("до {0} {1} {2:yyyy, HH:mm}",
                        localDeadline.Day, localDeadline.MonthGenitiveName(), localDeadline);
                }
                else
                {
                    IsDeadlineVisible = false;
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// The extra notifications are needed because ApprovalUserHasModel and ApprovalUserImage
        /// are computed from _approvalUser and have no setters of their own to raise them.
        /// </summary>
        public UserModel ApprovalUser
        {
            get => _approvalUser;
            set
            {
                _approvalUser = value;
                OnPropertyChanged(nameof(ApprovalUser));

                // нотифицировать, что была задана модель сотрудника
                OnPropertyChanged(nameof(ApprovalUserHasModel));
                OnPropertyChanged(nameof(ApprovalUserImage));
            }
        }

        public bool IsDeadlineVisible
        {
            get => _isDeadlineVisible;
            set
            {
                _isDeadlineVisible = value;
                OnPropertyChanged(nameof(IsDeadlineVisible));
            }
        }

        public bool ApprovalUserHasModel => _approvalUser != null;

        /// <summary>
        /// With no image URL the default user image is used. Otherwise the URL string converts
        /// implicitly to an ImageSource.
        /// </summary>
        public ImageSource ApprovalUserImage => string.IsNullOrEmpty(_approvalUser?.ImageUrl) ? AppPNGImage.ImageDefaultUser : _approvalUser?.ImageUrl;

        public ICommand ApprovalUserTapCommand { get; }

        /// <summary>
        /// The setter also raises ApprovalActionsCollectionIsVisible, which depends on the count.
        /// Prepare writes the backing field directly, so neither notification is raised there.
        /// </summary>
        public ObservableCollection<ApprovalActionItemViewModel> ApprovalActionsCollection
        {
            get => _approvalActionsCollection;
            set
            {
                _approvalActionsCollection = value;
                OnPropertyChanged(nameof(ApprovalActionsCollection));
                OnPropertyChanged(nameof(ApprovalActionsCollectionIsVisible));
            }
        }

        /// <summary>
        /// Null or empty collections both give false, because a null count compared with 0 is
        /// false.
        /// </summary>
        public bool ApprovalActionsCollectionIsVisible => _approvalActionsCollection?.Count > 0;

        public ICommand ApprovalActionTapCommand { get; }

        public ObservableCollection<ApprovalDetailItemViewModel> ApprovalDetailsCollection
        {
            get => _approvalDetailsCollection;
            set
            {
                _approvalDetailsCollection = value;
                OnPropertyChanged(nameof(ApprovalDetailsCollection));
            }
        }

        public ICommand ApprovalDetailTapCommand { get; }

        /// <summary>
        /// The first line of the description, split on newline only. A text without a newline is
        /// returned whole, and a null description gives null.
        /// </summary>
        public string BpmTitle => ApprovalItem?.Description?.Split("\n")?.FirstOrDefault();

        /// <summary>
        /// True only for Bpm approvals whose description contains the exact HR marker text returned
        /// by BpmIsNeededHrText.
        /// </summary>
        public bool BpmIsNeededHr => ApprovalItem?.System == SystemType.Bpm &&
                                     ApprovalItem?.Description?.Contains(BpmIsNeededHrText) == true;

        public string BpmIsNeededHrText => "Есть пересечения, требуется виза HR.";

        public bool BpmIsNeededVp => ApprovalItem?.System == SystemType.Bpm &&
                                     ApprovalItem?.Description?.Contains(BpmIsNeededVpText) == true;

        public string BpmIsNeededVpText => "Сотрудником нарушен срок подписания, требуется виза ВП.";

        /// <summary>
        /// Uses the same marker text that BpmMasterEmployeeName searches for, so a true value here
        /// means that property finds a line.
        /// </summary>
        public bool BpmHasMasterEmployee => ApprovalItem?.System == SystemType.Bpm &&
                                            ApprovalItem?.Description?.Contains("Замещаемый руководитель") == true;

        /// <summary>
        /// Takes the first description line that contains the marker and returns the part after the
        /// first colon, untrimmed and cut at any second colon. For example, a line 'marker: X: Y'
        /// gives ' X', and a line with no colon gives null.
        /// </summary>
        public string BpmMasterEmployeeName => ApprovalItem?.Description
            ?.Split("\n")
            ?.FirstOrDefault(x => x.Contains("Замещаемый руководитель"))
            ?.Split(':')
            ?.ElementAtOrDefault(1);

        #endregion

        #region ViewModelBase implementation

        /// <summary>
        /// PageDidAppear makes the profile load run only on the first appearance, so returning from
        /// a child page does not reload the user.
        /// </summary>
        public override async Task OnAppearing()
        {
            // Если страница была появирована ранее, то только сработали системные вещи
            if (PageDidAppear)
            {
                return;
            }

            State = PageStateType.Loading;

            try
            {
                // The initiator login comes from the approval. Any failure, including a missing
                // login, falls into the catch below.
                UserModelResponse userDetailsResponse = await _directoryLogic2.GetUserDetailsAsync(CancellationToken, ApprovalItem?.Initiator_Login);
                ApprovalUser = userDetailsResponse;
            }
            catch
            {
                // если пришло исключение, то значит его надо обработать до конца, и выставить "пустой" state
                ApprovalUser = new UserModel { Name = ApprovalItem?.Initiator_Login };
            }

            State = PageStateType.Default;

            // The base handler runs last, after the user has been resolved.
            await base.OnAppearing();
        }

        #endregion

        /// <summary>
        /// Handles only an ApprovalModel parameter, and any other parameter is ignored. Both row
        /// collections are built here with this instance's commands, so the constructor's commands
        /// must already exist.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            switch (parameter)
            {
                case ApprovalModel approvalItem:
                    // Works on a mapper copy, so changes made through this page's properties do
                    // not touch the object held by the caller.
                    ApprovalItem = _mapper.Map<ApprovalModel>(approvalItem);
                    // A null Actions list gives an empty collection instead of a null one, so the
                    // visibility check and the bindings always have a list.
                    _approvalActionsCollection = new ObservableCollection<ApprovalActionItemViewModel>(
                        ApprovalItem?.Actions?.Select((action) => new ApprovalActionItemViewModel(action)
                        {
                            ApprovalActionTapCommand = ApprovalActionTapCommand,
                        })
                        ?? new List<ApprovalActionItemViewModel>());

                    // Each dictionary entry becomes a row keyed by its number and labelled by its
                    // value.
                    _approvalDetailsCollection = new ObservableCollection<ApprovalDetailItemViewModel>(
                        ApprovalItem?.Details?.Select(detail => new ApprovalDetailItemViewModel(detail.Key, detail.Value)
                        {
                            ApprovalDetailTapCommand = ApprovalDetailTapCommand,
                        })
                        ?? new List<ApprovalDetailItemViewModel>());

                    // The attachments row takes the highest existing detail key, or 0 when there
                    // are no details. For example, keys 1 and 3 give it key 3. It is bound to the
                    // attachments command, not the detail page command.
                    if (ApprovalItem.HasAttachments)
                    {
                        _approvalDetailsCollection.Add(new ApprovalDetailItemViewModel(ApprovalItem?.Details?.IsNullOrEmpty() != false ? 0 : ApprovalItem.Details.Max(detail => detail.Key), "Вложения")
                        {
                            ApprovalDetailTapCommand = _approvalAttachmentsTapCommand,
                        });
                    }

                    break;
            }
        }

        #region Private methods

        /// <summary>
        /// Fetches the attachment list only on the first call and reuses the cached result
        /// afterwards. Each file row gets a command that downloads and opens that file.
        /// </summary>
        private async Task LoadAndShowFilesAsync()
        {
            if (_approvalFiles == null)
            {
                _approvalFiles = await _approvalLogic.GetFilesAsync(ApprovalItem.System, ApprovalItem.Id, CancellationToken);
            }

            await NavigateToAttachmentsAsync(BuildPageVmCommand<ApprovalDetailInfoFileViewModel>(fileItemVm =>
                DownloadAndOpenFileAsync(fileItemVm.ApprovalFile)));
        }

        /// <summary>
        /// Captures the view model of the page that is current when the tap happens, which is the
        /// attachments list, so that its loading state can be toggled while the file is prepared.
        /// </summary>
        private async Task DownloadAndOpenFileAsync(DataModel.UHS.OEBS.File file)
        {
            var currentViewModel = NavigationService.GetCurrentPage()?.BindingContext as PageVM;
            await ExceptionHandler.PerformCatchableTask
                (
                    new ViewModelPerformableAction
                    (
                        async () =>
                        {
                            // Files that cannot be viewed in the app stop here with a snackbar,
                            // and nothing is written to disk.
                            if (!file.InAppViewSupported)
                            {
                                DialogService.ShowSnackbar("Файл не поддерживается для просмотра", false, 5000);
                                return;
                            }

                            // Inline data is saved under Name. A file without inline data is saved
                            // under PdfFileName when present, otherwise under Name.
                            var fileName = string.IsNullOrWhiteSpace(file.Filedata) ? file.PdfFileName ?? file.Name : file.Name;
                            // The approval id is part of the name, so equal file names from
                            // different approvals do not collide. For example, id 42 and act.pdf
                            // give temp_approval_42_act.pdf.
                            var tempFileName = $"temp_approval_{ApprovalItem.Id}_{fileName}";
                            // The file info is read before anything is written, and its FullName
                            // is the path opened in the web view later.
                            var fileInfo = await _fileManagerService.GetFileInfoAsync(tempFileName);

                            try
                            {
                                // Inline base64 content is decoded and saved on every open.
                                // Invalid base64 throws here and is handled by the catch below.
                                if (!string.IsNullOrWhiteSpace(file.Filedata))
                                {
                                    await _fileManagerService.SaveFile(tempFileName, Convert.FromBase64String(file.Filedata), false);
                                }
                                else if (!fileInfo.Exists)
                                {
                                    // Если файл пустой, показать загрузку
                                    currentViewModel?.Then(vm => vm.State = PageStateType.MinorLoading);
                                    DialogService.ShowSnackbar("Загрузка файла... Это может занять некоторое время.", false, 3000);

                                    // Downloads into a stream on the temp file only when no copy
                                    // exists yet. An existing temp file is reused without a new
                                    // request.
                                    await _approvalLogic.DownloadFileAsync(ApprovalItem.System, ApprovalItem.Id, file.PdfFileName ?? file.Name, await _fileManagerService.OpenFileStreamAsync(tempFileName), true, CancellationToken);
                                }

                                await NavigationService.NavigateAsync
                                (
                                    PageType.WebViewPage,
                                    new WebViewVMLink(new UrlWebViewSource { Url = fileInfo.FullName }, true)
                                );
                            }
                            catch
                            {
                                _fileManagerService.DeleteFile(System.IO.Path.Combine(_platformFileManagerService.ApplicationDownloadDirectory, tempFileName));
                                throw;
                            }
                        }
                    ).IfChangePageState(false).IfShowSnackbar(true), this);

            // Restores the captured page's state after the task, whether it succeeded or failed.
            currentViewModel?.Then(vm => vm.State = PageStateType.Default);
        }

        /// <summary>
        /// Shows the cached files on a generic list page with a row template built in code. When
        /// there are no files, the page shows its own empty state with the attachments title.
        /// </summary>
        private Task NavigateToAttachmentsAsync(ICommand attachmentTapCommand)
        {
            return NavigationService.NavigateAsync
            (
                PageType.ShowAllPage,
                new ShowAllVMLink
                (
                    new ObservableCollection<BaseViewModel>
                    (
                        _approvalFiles?.Files?.Select(approvalFile => new ApprovalDetailInfoFileViewModel(approvalFile)
                        {
                            ApprovalFileTapCommand = attachmentTapCommand,
                        }) ?? new List<ApprovalDetailInfoFileViewModel>()
                    ),

                    new DataTemplate
                    (
                        () =>
                        {
                            var viewCell = new ViewCell();

                            var label = new Label
                            {
                                TextColor = AppColor.Navy,
                                FontSize = 14,
                            };
                            // Binds the row text to the file name on each
                            // ApprovalDetailInfoFileViewModel item.
                            label.SetBinding(Label.TextProperty, "ApprovalFile.Name");

                            var fileName = new ContentView
                            {
                                Padding = new Thickness(16),
                                Content = label,
                            };
                            fileName.SetBinding(XamEffects.Commands.TapProperty, "ApprovalFileTapCommand");
                            // The '.' path passes the row's own view model as the tap parameter,
                            // which matches the typed command built in LoadAndShowFilesAsync.
                            fileName.SetBinding(XamEffects.Commands.TapParameterProperty, ".");
                            XamEffects.TouchEffect.SetColor(fileName, AppColor.RippleEffectBlack);

                            // Each row is the tappable file name with a one-unit separator line
                            // beneath it.
                            viewCell.View = new StackLayout
                            {
                                Spacing = 0,
                                Children =
                                {
                                    fileName,
                                    new ContentView
                                    {
                                        Padding = new Thickness(0, 1, 0, 0),
                                        Content = new BoxView
                                        {
                                            HeightRequest = 1,
                                            Color = AppColor.PaleBlue,
                                        },
                                    },
                                },
                            };

                            return viewCell;
                        }
                    )
                )
                {
                    Title = "Вложения",
                    CustomNoDataStateIsVisible = true,
                    CustomNoDataStateTitle = "Вложения отсутствуют",
                    CustomNoDataStateImage = AppPNGImage.IcEmojiMagnifier,
                },
                true);
        }

        /// <summary>
        /// Returns false only for a LogicException of type BadRequest and true for everything else,
        /// including non-logic exceptions. For example, a BadRequest LogicException gives false and
        /// a timeout gives true.
        /// </summary>
        private static bool IsValidLogicException(Exception ex)
        {
            return !(ex is LogicException logicException && logicException.Type == TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.BadRequest);
        }

        #endregion
    }
}
