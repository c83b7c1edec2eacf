/*
 * Applies one state change (solve, reject, return, request more information or put on hold) to an
 * incident or task, with the target and action passed to Prepare as a RemedyEditorActionVMLink.
 * Prepare must run first: it stores the link and seeds the actual start and end dates. OnAppearing
 * then loads the option lists each action needs into shared fields such as _illiterateActions,
 * _statusReasons, _classifier and _productCauseRequest. It returns early once PageDidAppear is
 * set. The picker, date, receiver and equipment commands write the user's choices into those
 * fields. ActionCommand validates them for the current action type, builds the matching request,
 * sends it through _remedyLogic, navigates back, shows a snackbar and runs the link's success
 * callback.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using DataModel.Enums.Remedy;
using DataModel.Requests.Remedy;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Common.ModernPicker.ModernPickerFields;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using SoltaRia.ViewModels.Common.ModernPicker.ModernPickerOptions;
using TalvoNex.Extensions;
using AsyncCommand = Xamarin.CommunityToolkit.ObjectModel.AsyncCommand;
using Xamarin.CommunityToolkit.ObjectModel;

namespace SoltaRia.ViewModels.Services.Remedy.Actions
{
    public class EditorActionViewModel : PageVM
    {
        /// <summary>
        /// Recipient option for additional-information requests. Choosing it reveals the e-mail and
        /// name entries, and ActionCommand then sends "external" with a required valid e-mail.
        /// </summary>
        private const string TO_EXTERNAL_USER = "Внешнему пользователю";
        /// <summary>
        /// Recipient option preset as PickerValue in OnAppearing for additional-information
        /// requests. Any value other than TO_EXTERNAL_USER is sent as "initiator".
        /// </summary>
        private const string TO_INITIATOR = "Инициатору";
        /// <summary>
        /// Cancel caption passed to the action sheets. A result equal to it is turned back into
        /// null, so a cancelled sheet counts as "nothing chosen" for the required-reason checks.
        /// </summary>
        private const string CANCEL_TEXT = "Отменить выбор";

        private readonly IRemedyLogic _remedyLogic;
        private readonly IMapper _mapper;
        /// <summary>
        /// Given to the services multi-picker as its submit command. It only navigates back with
        /// true.
        /// </summary>
        private readonly ICommand _submitCommand;
        /// <summary>
        /// Builds the "all" tab of the product-cause picker from a title, the single-selection
        /// callback and a search function that returns items for a search text and token.
        /// </summary>
        private readonly Func<string, Action<IChecked, ObservableCollection<IChecked>>,
            Func<string, CancellationToken, Task<ObservableCollection<IChecked>>>,
            SearchableModernPickerOptionViewModel> _searchableModernPickerOptionFactory;
        /// <summary>
        /// Builds the "recommended" tab of the product-cause picker from a title, the
        /// single-selection callback and a fixed item list, which may be null.
        /// </summary>
        private readonly Func<string, Action<IChecked, ObservableCollection<IChecked>>, ObservableCollection<IChecked>?,
            StaticModernPickerOptionViewModel> _staticModernPickerOptionFactory;

        /// <summary>
        /// Loaded in OnAppearing only when the entity is in groups of use. Its work places,
        /// services and complexities fill the three classifier pickers.
        /// </summary>
        private DataModel.Responses.Remedy.RemedyClassifierResponse? _сlassifier;

        /// <summary>
        /// Backing field of PickerValue. Null means nothing is chosen, and ActionCommand's
        /// additional-information branch rejects that case.
        /// </summary>
        private string? _pickerValue;
        private string? _additionalPickerValue;
        /// <summary>
        /// Raw result of the first action sheet, after cancel has been mapped to null. It is sent
        /// as IncorrectAction on Solve and as ResolutionCategory2 on Reject and Return.
        /// </summary>
        private string? _pickerValueItem;
        /// <summary>
        /// Chosen status-reason name. On Solve it is translated back into its numeric code through
        /// _statusReasons.
        /// </summary>
        private string? _additionalPickerValueItem;
        /// <summary>
        /// Loaded only for Solve on entities whose ReportedSource matches one of the two values
        /// checked in OnAppearing; otherwise it stays null.
        /// </summary>
        private IEnumerable<DataModel.Responses.Remedy.RemedyStatusReasonItemResponse>? _statusReasons;
        /// <summary>
        /// Options shown by IlliterateActionCommand. OnAppearing refills this list with incorrect
        /// user actions, incident reject reasons, the two fixed return reasons or the two recipient
        /// choices, depending on the action.
        /// </summary>
        private string[] _illiterateActions = Array.Empty<string>();
        private string? _pickerTitle;
        private string? _equipmentReceiverName;
        private ObservableCollection<ReceiverItemViewModel>? _receiversCollection = new();
        /// <summary>
        /// Actual start of work in local time. It is seeded in Prepare and rebuilt by the start
        /// date and time commands through GetActualDateTime.
        /// </summary>
        private DateTime _actualStartDate;
        private DateTime _actualEndDate;
        private ObservableCollection<EquipmentViewModel>? _equipmentCollection = new();
        /// <summary>
        /// Server answer holding the recommended and current product causes. Its recommended list
        /// also feeds the "recommended" picker tab.
        /// </summary>
        private DataModel.Responses.Remedy.RemedyActualProductCauseResponse? _actualProductCause;
        /// <summary>
        /// Product cause sent with the Solve request and checked by Validate for incidents. It is
        /// created in OnAppearing and then overwritten in place by AutoMapper, so it must exist
        /// before PerformProductCausePickerSelect maps into it.
        /// </summary>
        private ProductCauseRequest? _productCauseRequest;
        /// <summary>
        /// Picker tabs built lazily on the first tap and reused on later taps until
        /// DisposeProductCauseOptions disposes and clears them.
        /// </summary>
        private IModernPickerOptionViewModel[]? _options;
        private ICommand? _productCausePickerTapCommand;
        private ICommand? _productCausePickerSelectCommand;
        /// <summary>
        /// Backing field of DescriptionTextColor. It is written as a side effect of reading
        /// PickerValue.
        /// </summary>
        private Color _descriptionTextColor;

        public EditorActionViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IRemedyLogic remedyLogic,
            IMapper mapper,
            Func<string, Action<IChecked, ObservableCollection<IChecked>>,
                Func<string, CancellationToken, Task<ObservableCollection<IChecked>>>,
                SearchableModernPickerOptionViewModel> searchableModernPickerOptionFactory,
            Func<string, Action<IChecked, ObservableCollection<IChecked>>, ObservableCollection<IChecked>?,
                StaticModernPickerOptionViewModel> staticModernPickerOptionFactory) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _mapper = mapper;

            _remedyLogic = remedyLogic;

            _searchableModernPickerOptionFactory = searchableModernPickerOptionFactory;
            _staticModernPickerOptionFactory = staticModernPickerOptionFactory;

            _submitCommand = new Command(async () =>
            {
                await NavigationService.NavigateBackAsync(true);
            });

            // Shows _illiterateActions in an action sheet whose title depends on the action type;
            // Waiting and unknown types get no title. The choice is stored in both
            // _pickerValueItem and PickerValue.
            IlliterateActionCommand = new Command(async () =>
            {
                var actionSheetMessage = VmLink?.ActionType.Type switch
                {
                    RemedyActionType.Solve =>
                        "Выберите неграмотное действие пользователя",

                    RemedyActionType.Reject =>
                        "Выберите причину отклонения",

                    RemedyActionType.Return =>
                        "Выберите причину возврата",

                    RemedyActionType.AdditionalInformation =>
                        "Выберите кому направляется запрос",

                    _ => null
                };

                _pickerValueItem = await DialogService.DisplayActionSheet(actionSheetMessage, CANCEL_TEXT, null,
                    _illiterateActions);

                // Mapping cancel to null keeps ActionCommand's "reason required" checks firing
                // after the user backs out of the sheet.
                if (_pickerValueItem == CANCEL_TEXT) _pickerValueItem = null;

                // Only the external-user choice on an additional-information request shows the
                // recipient entries. Every other outcome hides them and clears any typed e-mail
                // and name, so stale values are not sent as ExtEmail or ExtFio.
                if (VmLink.ActionType.Type == RemedyActionType.AdditionalInformation && _pickerValueItem == TO_EXTERNAL_USER)
                    RecipientEntrysVisibility = true;
                else
                {
                    EmailValue = null;
                    FioValue = null;
                    RecipientEntrysVisibility = false;
                }

                if (_pickerValueItem == null)
                {
                    EmailValue = null;
                    FioValue = null;
                    RecipientEntrysVisibility = false;
                }

                // Raises the PickerValue change; the getter then recolours the description.
                PickerValue = _pickerValueItem;
            });
            
            // Lets the user pick a status reason by name. It needs _statusReasons, which
            // OnAppearing loads only for the two reported sources where the additional picker is
            // made visible.
            SelectStatusReasonCommand = new Command(async () =>
            {
                var reasonName = await DialogService.DisplayActionSheet("Выберите причину состояния", CANCEL_TEXT, null,
                    _statusReasons.Select(reason => reason.Name).ToArray());

                _additionalPickerValueItem = reasonName;

                if (_additionalPickerValueItem == CANCEL_TEXT) _additionalPickerValueItem = null;

                AdditionalPickerValue = _additionalPickerValueItem;
            });

            // Validates and sends the action chosen by VmLink.ActionType. Each branch shows the
            // first failed check in a snackbar and breaks without calling the server. Server calls
            // run inside ExceptionHandler.PerformCatchableTask, so exceptions from the request or
            // from template selection end that wrapped action. The command's CanExecute comes from
            // CommandCanExecute.
            ActionCommand = new Command(async () =>
            {
                // Applies to every action type, so the per-case comment checks below only repeat
                // it.
                if (string.IsNullOrWhiteSpace(CommentText))
                {
                    DialogService.ShowSnackbar("Необходимо ввести комментарий", false, 5000, null);
                    return;
                }

                State = PageStateType.MinorLoading;

                // Stays null unless the entity is in groups of use, so Solve otherwise sends no
                // classifier.
                var classifierRequest = default(ClassifierRequest);

                switch (VmLink.ActionType.Type)
                {
                    case RemedyActionType.Solve:
                        // When the status-reason picker is shown, a reason must be picked before
                        // solving.
                        if (IsAdditionalPickerVisible && _additionalPickerValueItem == null)
                        {
                            DialogService.ShowSnackbar("Необходимо указать причину состояния", false, 5000, null);
                            break;
                        }

                        if (string.IsNullOrWhiteSpace(CommentText))
                        {
                            DialogService.ShowSnackbar($"Необходимо описать решение {GetDisplayEntityType()}",
                                false, 5000, null);
                            break;
                        }

                        // Validate checks the hold-end pickers and, for tasks that are not RA
                        // tasks, that the actual end lies between the actual start and now.
                        if (Validate())
                        {
                            if (IsInGroupsOfUse)
                            {
                                // Collects the three classifier picker values and the typed
                                // occurrence reason. The null-conditional reads give null for any
                                // picker that was never created.
                                classifierRequest = new ClassifierRequest
                                {
                                    Services = ServicesPickerFieldVm?.SelectedValues,
                                    Сomplexity = СomplexityPickerFieldVm?.Value,
                                    WorkPlace = WorkPlacePickerFieldVm?.Value,
                                    Reason = OccurrenceReason
                                };

                                // Uses the base Validate overload, which fills ValidationResult.
                                // Only its first error message is shown.
                                if (!Validate(classifierRequest))
                                {
                                    DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage!, false, 5000, null);
                                    break;
                                }
                            }

                            // Incidents also need a valid product cause. _productCauseRequest is
                            // created in OnAppearing whenever Solve loads data for an incident.
                            if (IsIncident && !Validate(_productCauseRequest))
                            { 
                                DialogService.ShowSnackbar(ValidationResult[0].ErrorMessage!, false, 5000, null);
                                break;
                            }
                            
                            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                            {
                                DataModel.Responses.Remedy.RemedyNotificationTemplateResponse? notificationTemplateResponse = null;

                                // A notification template is looked up only when the status-reason
                                // picker is shown, the entity is not mass, and both its theme and
                                // subject are non-empty.
                                if (IsAdditionalPickerVisible && !VmLink.Data.IsMass && !VmLink.Data.Theme.IsNullOrEmpty() && !VmLink.Data.Subject.IsNullOrEmpty())
                                {
                                    var notificationTemplates = await _remedyLogic.GetSiebelNotificationTemplatesAsync(new RemedyNotificationTemplateRequest
                                    {
                                        Theme = VmLink.Data.Theme,
                                        Subject = VmLink.Data.Subject,
                                        StatusReason = _additionalPickerValueItem
                                    }, CancellationToken);

                                    // The number of templates decides the outcome: zero gives
                                    // null, one is used directly, and several open a choice.
                                    // Cancelling that choice throws, which ends this action before
                                    // Solve is called.
                                    notificationTemplateResponse = notificationTemplates?.ToArray() is { } templates
                                        ? templates.Length switch
                                        {
                                            0 =>
                                                null,
                                            1 =>
                                                templates.Single(),
                                            _ =>
                                                await PerformNotificationTemplateSelection(templates)
                                        }
                                        : null;
                                }

                                // FailedLogins holds the receivers whose IsServiceProvided was
                                // toggled off; with three receivers and one toggled off, only that
                                // login is sent. StatusReason maps the chosen name to its code and
                                // falls back to 0 when no name matches or no reasons were loaded.
                                await _remedyLogic.Solve(VmLink.RemedyEntityType, new ChangeStateToSolveRequest
                                {
                                    Id = VmLink.Data.Id,
                                    IncorrectAction = _pickerValueItem,
                                    FailedLogins = ReceiversCollection.Where(r => !r.IsServiceProvided)
                                        .Select(r => r.Login),
                                    Solution = CommentText,
                                    Equipment = EquipmentCollection.Select(r => r.Data),
                                    EquipmentReceiverName = EquipmentReceiverName,
                                    ActualStartDate = _actualStartDate,
                                    ActualEndDate = _actualEndDate,
                                    ParentId = VmLink.Data.RootRequestId,
                                    StatusReason = _statusReasons?.FirstOrDefault(reason => reason.Name == _additionalPickerValueItem)?.Code ?? 0,
                                    ClassifierRequest = classifierRequest,
                                    NotificationRuleId = notificationTemplateResponse?.NotificationRuleId,
                                    NotificationTemplateId = notificationTemplateResponse?.NotificationTemplateId,
                                    ProductCauseRequest = _productCauseRequest
                                });

                                // Navigates back twice (first with false, then with true) before
                                // showing the result snackbar and running the success callback.
                                await NavigationService.NavigateBackAsync(false);
                                await NavigationService.NavigateBackAsync(true);
                                DialogService.ShowSnackbar(VmLink.RemedyEntityType == RemedyEntityType.Incident ? $"Инцидент {VmLink.Data.Id} решен" : $"Задача {VmLink.Data.Id} решена", false, 5000, null);

                                await PerformRemedySuccessAfterAction();
                            }).IfShowSnackbar().IfChangePageState(false), this);
                        }

                        break;
                    case RemedyActionType.Reject:
                        // Incidents need a reject reason from the loaded options. Tasks may send a
                        // null ResolutionCategory2.
                        if (VmLink.RemedyEntityType == RemedyEntityType.Incident && _pickerValueItem == null)
                        {
                            DialogService.ShowSnackbar("Необходимо указать причину отклонения инцидента", false, 5000, null);
                            break;
                        }
                        
                        if (string.IsNullOrWhiteSpace(CommentText))
                        {
                            DialogService.ShowSnackbar("Введите комментарий", false, 5000, null);
                            break;
                        }
                        
                        if (Validate())
                        {
                            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                            {
                                // ResolutionCategory1 is fixed text built from the entity type,
                                // and the picked reason goes in ResolutionCategory2. Unlike
                                // Return, this request also carries the actual dates.
                                await _remedyLogic.Reject(VmLink.RemedyEntityType, new ChangeStateToRejectRequest
                                {
                                    Id = VmLink.Data.Id,
                                    ResolutionCategory1 = $"Отклонение {(VmLink.RemedyEntityType == RemedyEntityType.Incident ? "инцидента" : "задачи")}",
                                    ResolutionCategory2 = _pickerValueItem,
                                    Solution = CommentText,
                                    ParentId = VmLink.Data.RootRequestId,
                                    ActualStartDate = _actualStartDate,
                                    ActualEndDate = _actualEndDate
                                });

                                await NavigationService.NavigateBackAsync(false);
                                await NavigationService.NavigateBackAsync(true);
                                DialogService.ShowSnackbar(VmLink.RemedyEntityType == RemedyEntityType.Incident ? $"Инцидент {VmLink.Data.Id} отклонен" : $"Задача {VmLink.Data.Id} отклонена", false, 5000, null);

                                await PerformRemedySuccessAfterAction();
                            }).IfShowSnackbar().IfChangePageState(false), this);
                        }
                        break;
                    case RemedyActionType.Return:
                        // Incidents need one of the two fixed return reasons. No Validate call is
                        // made here, because the return request carries no dates.
                        if (VmLink.RemedyEntityType == RemedyEntityType.Incident && _pickerValueItem == null)
                        {
                            DialogService.ShowSnackbar("Необходимо указать причину возврата инцидента", false, 5000, null);
                            break;
                        }
                        
                        if (string.IsNullOrWhiteSpace(CommentText))
                        {
                            DialogService.ShowSnackbar("Введите комментарий", false, 5000, null);
                            break;
                        }
                        
                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            await _remedyLogic.ReturnAsync(VmLink.RemedyEntityType,
                                new ChangeStateToReturnRequest
                                {
                                    Id = VmLink.Data.Id,
                                    ResolutionCategory2 = _pickerValueItem,
                                    Comment = CommentText,
                                    ParentId = VmLink.Data.RootRequestId
                                }, CancellationToken);
                            
                            await NavigationService.NavigateBackAsync(false);
                            await NavigationService.NavigateBackAsync(true);
                            DialogService.ShowSnackbar(VmLink.RemedyEntityType == RemedyEntityType.Incident ? $"Инцидент {VmLink.Data.Id} возвращен инициатору" : "Возврат успешно выполнен", false, 5000, null);

                            await PerformRemedySuccessAfterAction();
                        }).IfShowSnackbar().IfChangePageState(false), this);
                        break;
                    case RemedyActionType.AdditionalInformation:
                        // For this action the checks run inside the wrapped action, and an early
                        // return skips the request. _pickerValue is preset to TO_INITIATOR in
                        // OnAppearing, so it is null only after the user cancels the sheet.
                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            if (_pickerValue == null)
                            {
                                DialogService.ShowSnackbar("Необходимо указать кому направляется запрос", false, 5000, null);
                                return;
                            }
                            
                            var sendTo = PickerValue == TO_EXTERNAL_USER ? "external" : "initiator";
                            // An external recipient needs a non-null e-mail that passes IsEmail.
                            // An initiator request sends whatever ExtEmail and ExtFio hold, which
                            // IlliterateActionCommand clears for that choice.
                            if (PickerValue == TO_EXTERNAL_USER && (EmailValue == null || !EmailValue.IsEmail()))
                            {
                                DialogService.ShowSnackbar("Необходимо ввести E-Mail внешнего пользователя", false, 5000, null);
                                return;
                            }

                            var request = new RequestMoreInfoRequest
                            {
                                Id = VmLink.Data.Id,
                                Sendto = sendTo,
                                Comment = CommentText,
                                ExtEmail = EmailValue,
                                ExtFio = FioValue
                            };

                            await _remedyLogic.RequestAdditionalInformationAsync(VmLink.RemedyEntityType, request, CancellationToken);

                            // Goes back only once here, unlike the Solve, Reject and Return
                            // branches.
                            await NavigationService.NavigateBackAsync(true);

                            DialogService.ShowSnackbar("Запрос доп. информации отправлен", false, 5000, null);

                            await PerformRemedySuccessAfterAction();
                        }).IfShowSnackbar().IfChangePageState(false), this);
                        break;
                    case RemedyActionType.Waiting:
                        if (string.IsNullOrWhiteSpace(CommentText))
                        {
                            DialogService.ShowSnackbar("Введите комментарий", false, 5000, null);
                            break;
                        }
                        
                        if (Validate())
                        {
                            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                            {
                                // EndDate combines the picked day with the picked time of day and
                                // converts the result to UTC. For example, a picked day plus 09:30
                                // gives 09:30 local on that day, then its UTC equivalent. Without
                                // the hold pickers the default DateTime is sent.
                                await _remedyLogic.MoveInHoldAsync(VmLink.RemedyEntityType, new MoveInHoldRequest
                                {
                                    Id = VmLink.Data.Id,
                                    ParentId = VmLink.Data.RootRequestId,
                                    Comment = CommentText,
                                    EndDate = IsHoldEndDateTimePickerVisible ? HoldEndDate!.Value.Date.AddMilliseconds(HoldEndTime!.Value.TotalMilliseconds).ToUniversalTime() : default
                                }, CancellationToken);

                                await NavigationService.NavigateBackAsync(true);

                                DialogService.ShowSnackbar("Задача переведена в ожидание", false, 5000, null);

                                await PerformRemedySuccessAfterAction();
                            }).IfShowSnackbar().IfChangePageState(false), this);
                        }
                        
                        break;
                    default:
                        DialogService.ShowSnackbar("Не удалось выполнить действие", false, 5000, null);
                        break;
                }

                // Reached after every branch, including those that stopped on a validation
                // snackbar, so the minor loading state is always cleared.
                State = PageStateType.Default;
            }, () => CommandCanExecute());

            // Toggles whether a receiver was served. Receivers left unserved are sent as
            // FailedLogins on Solve.
            ReceiverTapCommand = new Command<ReceiverItemViewModel?>(item =>
            {
                if (!ReceiverTapCommand.CanExecute(item)) return;
                item!.IsServiceProvided = !item.IsServiceProvided;
            }, item => CommandCanExecute());

            AddEquipmentTapCommand = new Command(() =>
            {
                // Equipment is added in pairs, so half the count numbers the next pair: an empty
                // list gives #0 and two items give #1. After a single removal leaves three items,
                // 3 / 2 gives 1.
                var i = EquipmentCollection?.Count() / 2;

                // The first entry of the pair describes the replaced device (flag false) and the
                // second the issued one (flag true). Both carry RemoveEquipmentTapCommand so each
                // entry can remove itself.
                EquipmentCollection.Add(
                    new EquipmentViewModel($"#{i} Серийный номер заменяемого оборудования", false,
                        RemoveEquipmentTapCommand));
                EquipmentCollection.Add(new EquipmentViewModel($"#{i} Серийный номер выданного оборудования",
                    true,
                    RemoveEquipmentTapCommand));
            });

            // Removes one entry at a time, so removing an item does not remove its partner.
            RemoveEquipmentTapCommand = new Command<EquipmentViewModel?>(item =>
            {
                if (!RemoveEquipmentTapCommand.CanExecute(item)) return;
                EquipmentCollection!.Remove(item!);
            }, item => CommandCanExecute());

            // A new date keeps the hour and minute already in _actualStartDate. The time commands
            // below do the reverse and keep the day.
            StartDateSelectedCommand = this.BuildPageVmCommand((DateTime date) =>
            {
                ActualStartDate = GetActualDateTime(date, _actualStartDate.Hour, _actualStartDate.Minute);
                return Task.FromResult(true);
            });
            
            StartTimeSelectedCommand = this.BuildPageVmCommand((TimeSpan time) =>
            {
                ActualStartDate = GetActualDateTime(_actualStartDate, time.Hours, time.Minutes);
                return Task.FromResult(true);
            });

            EndDateSelectedCommand = this.BuildPageVmCommand((DateTime date) =>
            {
                ActualEndDate = GetActualDateTime(date, _actualEndDate.Hour, _actualEndDate.Minute);
                return Task.FromResult(true);
            });
            
            EndTimeSelectedCommand = this.BuildPageVmCommand((TimeSpan time) =>
            {
                ActualEndDate = GetActualDateTime(_actualEndDate, time.Hours, time.Minutes);
                return Task.FromResult(true);
            });
            
            // The hold end date and time are stored separately and only combined in Validate and
            // in the Waiting request.
            HoldEndDateSelectedCommand = new Command<DateTime>(date =>
            {
                HoldEndDate = date;
            });
            
            HoldEndTimeSelectedCommand = new Command<TimeSpan>(time =>
            {
                HoldEndTime = time;
            });
        }

        /// <summary>
        /// Builds a local DateTime from the day of dateTime plus whole hours and minutes, dropping
        /// seconds. For example, picking 14:30 gives that day's midnight plus 14 hours and 30
        /// minutes. The kind is forced to Local because constructing from ticks gives Unspecified.
        /// </summary>
        private DateTime GetActualDateTime(DateTime dateTime, int hours, int minutes)
        {
            return DateTime.SpecifyKind(new DateTime(dateTime.Date.Ticks)
                .AddHours(hours)
                .AddMinutes(minutes), DateTimeKind.Local);
        }

        /// <summary>
        /// Set in Prepare to the same data as VmLink.Data. IsRaTask reads it.
        /// </summary>
        public ExtendedRemedyModel? RemedyEntityData { get; private set; }
        public RemedyEditorActionVMLink? VmLink { get; private set; }
        /// <summary>
        /// The three classifier pickers are created only when the entity is in groups of use and
        /// are null otherwise, which is why ActionCommand reads them with ?.
        /// </summary>
        [Reactive] public PickerFieldViewModel? WorkPlacePickerFieldVm { get; private set; }
        [Reactive] public PickerMultiValueFieldViewModel? ServicesPickerFieldVm { get; private set; }
        [Reactive] public PickerFieldViewModel? СomplexityPickerFieldVm { get; private set; }
        /// <summary>
        /// Created only when more than one recommended product cause exists. Tapping it opens the
        /// two-tab product-cause picker.
        /// </summary>
        [Reactive] public SingleModernPickerFieldViewModel? ProductCausePickerFieldVm { get; private set; }

        /// <summary>
        /// Sent as Reason in the classifier request.
        /// </summary>
        [Reactive] public string? OccurrenceReason { get; set; }

        public ICommand IlliterateActionCommand { get; }

        public ICommand SelectStatusReasonCommand { get; }

        public ICommand ActionCommand { get; }

        public string? ActionName => VmLink?.ActionType?.Name;

        public string? Id => VmLink?.Data?.Id;

        /// <summary>
        /// Filled from the server in OnAppearing on incident Solve. It decides whether the
        /// classifier pickers are built and whether Solve validates and sends a classifier.
        /// </summary>
        [Reactive] public bool IsInGroupsOfUse { get; private set; }

        /// <summary>
        /// True only when several recommended product causes leave the user a choice.
        /// </summary>
        [Reactive] public bool IsProductCauseVisible { get; private set; }

        /// <summary>
        /// The getter returns a placeholder when nothing is chosen and also sets
        /// DescriptionTextColor, so binding to this property keeps the colour in step with the
        /// value.
        /// </summary>
        public string PickerValue
        {
            get
            {
                if (_pickerValue == null)
                {
                    DescriptionTextColor = AppColor.CloudyBlue;
                    return "Выбрать";
                }

                DescriptionTextColor = AppColor.Navy;
                return _pickerValue;
            }

            set
            {
                _pickerValue = value;
                OnPropertyChanged(nameof(PickerValue));
            }
        }

        /// <summary>
        /// Works the same way as PickerValue for the status-reason picker, recolouring
        /// AdditionalDescriptionTextColor as it is read.
        /// </summary>
        public string AdditionalPickerValue
        {
            get
            {
                if (_additionalPickerValue == null)
                {
                    AdditionalDescriptionTextColor = AppColor.CloudyBlue;
                    return "Выбрать";
                }

                AdditionalDescriptionTextColor = AppColor.Navy;
                return _additionalPickerValue;
            }

            set => SetProperty(ref _additionalPickerValue, value);
        }

        /// <summary>
        /// Shown for every incident action and for additional-information requests. On Solve it
        /// also gates the data loading in OnAppearing, which in practice means only incidents load.
        /// </summary>
        public bool IsPickerVisible =>
            IsIncident ||
            VmLink?.ActionType.Type == RemedyActionType.AdditionalInformation;

        /// <summary>
        /// Set in OnAppearing only for Solve on the two reported sources. It makes the status
        /// reason mandatory and enables the template lookup.
        /// </summary>
        [Reactive] public bool IsAdditionalPickerVisible { get; set; }

        public Color DescriptionTextColor
        {
            get => _descriptionTextColor;
            set
            {
                _descriptionTextColor = value;
                OnPropertyChanged(nameof(DescriptionTextColor));
            }
        }

        [Reactive] public Color AdditionalDescriptionTextColor { get; set; }

        public string PickerTitle
        {
            get => _pickerTitle;
            set
            {
                _pickerTitle = value;
                OnPropertyChanged(nameof(PickerTitle));
            }
        }

        [Reactive] public string AdditionalPickerTitle { get; set; }

        /// <summary>
        /// Text hint for the comment field. It depends on the action type and names the incident or
        /// task through GetDisplayEntityType.
        /// </summary>
        public string PlaceholderText => VmLink?.ActionType?.Type switch
        {
            RemedyActionType.Solve =>
                $"Опишите решение {GetDisplayEntityType()}",

            RemedyActionType.Reject =>
                $"Укажите причину отклонения {GetDisplayEntityType()}",

            RemedyActionType.Return =>
                $"Укажите причину возврата {GetDisplayEntityType()}",

            RemedyActionType.Waiting =>
                $"Укажите причину перевода в ожидание {GetDisplayEntityType()}",

            _ =>
                "Введите комментарий"
        };

        /// <summary>
        /// Controls the external recipient's e-mail and name entries. Only IlliterateActionCommand
        /// turns it on.
        /// </summary>
        [Reactive] public bool RecipientEntrysVisibility { get; set; }
        [Reactive] public string? EmailValue { get; set; }
        [Reactive] public string? FioValue { get; set; }

        /// <summary>
        /// The receiver list is shown only when solving an RA task that has at least one receiver.
        /// The ReceiversCollection setter re-raises this property.
        /// </summary>
        public bool IsReceiversVisible => IsRaTask &&
                                          ReceiversCollection is not null &&
                                          ReceiversCollection.Any() &&
                                          VmLink?.ActionType?.Type == RemedyActionType.Solve;

        /// <summary>
        /// True when the root request id starts with "RA". It is false when the data or the id is
        /// null.
        /// </summary>
        public bool IsRaTask => RemedyEntityData?.RootRequestId?.StartsWith("RA") is true;
        /// <summary>
        /// Plain property with no change notification, read by ActionCommand for every action type.
        /// </summary>
        public string CommentText { get; set; } = null!;

        /// <summary>
        /// Replacing the collection changes IsReceiversVisible, so that property is raised as well.
        /// </summary>
        public ObservableCollection<ReceiverItemViewModel>? ReceiversCollection
        {
            get => _receiversCollection;
            set
            {
                SetProperty(ref _receiversCollection, value);
                OnPropertyChanged(nameof(IsReceiversVisible));
            }
        }

        public ObservableCollection<EquipmentViewModel>? EquipmentCollection
        {
            get => _equipmentCollection;
            set
            {
                _equipmentCollection = value;
                OnPropertyChanged(nameof(EquipmentCollection));
            }
        }

        public List<ReceiverItemViewModel>? Receivers { get; set; }

        public ICommand AddEquipmentTapCommand { get; }
        public ICommand RemoveEquipmentTapCommand { get; }
        public ICommand ReceiverTapCommand { get; }

        /// <summary>
        /// Defaults to the initiator's name on Solve and is sent as EquipmentReceiverName.
        /// </summary>
        public string? EquipmentReceiverName
        {
            get => _equipmentReceiverName;
            set
            {
                _equipmentReceiverName = value;
                OnPropertyChanged(nameof(EquipmentReceiverName));
            }
        }
        
        public DateTime ActualStartDate { get => _actualStartDate; set => SetProperty(ref _actualStartDate, value); }

        /// <summary>
        /// Seeded in Prepare from the start date; the start commands update ActualStartDate
        /// instead.
        /// </summary>
        public TimeSpan ActualStartTime { get; set; }
        
        public DateTime ActualEndDate { get => _actualEndDate; set => SetProperty(ref _actualEndDate, value); }

        public TimeSpan ActualEndTime { get; set; }
        
        /// <summary>
        /// The hold end pickers apply only when an RA task is moved to waiting.
        /// </summary>
        public bool IsHoldEndDateTimePickerVisible => VmLink.ActionType.Type == RemedyActionType.Waiting && IsRaTask;

        [Reactive] public DateTime? HoldEndDate { get; set; }
        
        [Reactive] public TimeSpan? HoldEndTime { get; set; }

        public ICommand StartDateSelectedCommand { get; }
        
        public ICommand StartTimeSelectedCommand { get; }

        public ICommand EndDateSelectedCommand { get; }
        
        public ICommand EndTimeSelectedCommand { get; }
        
        public ICommand HoldEndDateSelectedCommand { get; }
        
        public ICommand HoldEndTimeSelectedCommand { get; }
        
        /// <summary>
        /// True only when the entity had no actual start date, in which case Prepare seeded the
        /// start with the current time.
        /// </summary>
        public bool IsActualStartDateChangeable { get; private set; }

        /// <summary>
        /// Set once in Prepare with no change notification. It is true for Solve or Reject on a
        /// task that is not an RA task.
        /// </summary>
        public bool IsDatesBlockVisible { get; private set; }
        
        private bool IsIncident => VmLink?.RemedyEntityType == RemedyEntityType.Incident;

        /// <summary>
        /// Loads per-action data once. On the incident Solve and incident Reject paths it awaits
        /// base.OnAppearing and returns without forcing the Default state, so a NoData state set
        /// during loading stays in place.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear) return;

            // Starts with the recipient entries hidden.
            RecipientEntrysVisibility = false;
            switch (VmLink?.ActionType?.Type)
            {
                case RemedyActionType.Solve:
                    // Solve pre-fills the equipment receiver with the initiator and builds one
                    // receiver row per request receiver login, or an empty list when there are
                    // none.
                    EquipmentReceiverName = VmLink.Data.InitiatorName;

                    ReceiversCollection = new ObservableCollection<ReceiverItemViewModel>((VmLink.Data.RequestReceiverLogins?.Select(item => new ReceiverItemViewModel(item, ReceiverTapCommand))) ??
                                                                                          new List<ReceiverItemViewModel>());
                    PickerTitle = "Неграмотные действия пользователя";

                    // On Solve this is true only for incidents, so tasks skip loading and fall
                    // through to the Default state.
                    if (IsPickerVisible)
                    {
                        State = PageStateType.Loading;

                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            _actualProductCause = await _remedyLogic.GetActualProductCauseAsync(Id, CancellationToken);
                            
                            // A fresh request is created on every load, so a cause from an earlier
                            // load never leaks into the next one.
                            _productCauseRequest = new ProductCauseRequest();

                            // Zero recommended causes leave the request empty and the field
                            // hidden. One cause is mapped in and hidden, since there is nothing to
                            // choose. With several, the current cause is pre-mapped and the picker
                            // is shown.
                            switch (_actualProductCause.RecommendedProductCauses.Count())
                            {
                                case 0:
                                    IsProductCauseVisible = false;
                                    break;
                                case 1:
                                    _mapper.Map(_actualProductCause.RecommendedProductCauses.Single(), _productCauseRequest);
                                    IsProductCauseVisible = false;
                                    break;
                                default:
                                    _mapper.Map(_actualProductCause.CurrentProductCause, _productCauseRequest);
                                    // Disposes earlier tabs so the next tap rebuilds them from the
                                    // freshly loaded recommended causes. The commands and the
                                    // field itself are reused through ??=.
                                    DisposeProductCauseOptions();
                                    _productCausePickerSelectCommand ??= new AsyncCommand<ObservableCollection<IChecked>?>(PerformProductCausePickerSelect);
                                    _productCausePickerTapCommand ??= new AsyncCommand(PerformProductCausePickerTap);
                                    ProductCausePickerFieldVm ??= new SingleModernPickerFieldViewModel("Причина инцидента", "Выберите ИТ продукт или сервис")
                                    {
                                        TapCommand = _productCausePickerTapCommand
                                    };
                                    SetProductCauseFieldValue();
                                    IsProductCauseVisible = true;
                                    break;
                            }

                            // With no incorrect-action options the page shows NoData and stops, so
                            // the classifier and status reasons are not loaded.
                            _illiterateActions =
                                (await _remedyLogic.GetIncorrectUserActionsAsync(CancellationToken))?.ToArray();

                            if (_illiterateActions?.Any() is not true)
                            {
                                State = PageStateType.NoData;
                                return;
                            }

                            // Assigns the server answer to IsInGroupsOfUse and branches on it in
                            // one step.
                            if (IsInGroupsOfUse = await _remedyLogic.CheckInGroupsOfUseAsync(Id, CancellationToken))
                            {
                                // A null classifier throws here. That exception is raised inside
                                // the wrapped action handled by ExceptionHandler.
                                _сlassifier = await _remedyLogic.GetClassifierAsync(CancellationToken) ?? throw new NullReferenceException($"{nameof(_сlassifier)} cannot be null");

                                WorkPlacePickerFieldVm = new PickerFieldViewModel(_сlassifier.WorkPlaces);
                                ServicesPickerFieldVm = new RequiredMultiValuePickerFieldViewModel("Тип сервиса", _сlassifier.Services)
                                {
                                    SubmitCommand = _submitCommand
                                };
                                СomplexityPickerFieldVm = new PickerFieldViewModel(_сlassifier.Сomplexities);
                            }
                            
                            // Status reasons are loaded only for the two reported sources matched
                            // by this property pattern.
                            if (VmLink is
                            {
                                Data.ReportedSource: RemedyReportedSourceType.Siebel or RemedyReportedSourceType.SiebelTb
                            })
                            {
                                _statusReasons = (await _remedyLogic.GetStatusReasonsAsync(VmLink?.Data?.Id, CancellationToken))?.ToArray();

                                // Missing status reasons also end loading with NoData, so the
                                // additional picker is never shown empty.
                                if (_statusReasons?.Any() is not true)
                                {
                                    State = PageStateType.NoData;
                                    return;
                                }

                                AdditionalPickerTitle = "Причина состояния";
                                IsAdditionalPickerVisible = true;
                            }
                            
                            State = PageStateType.Default;
                        }).IfChangePageState().IfShowSnackbar(), this);

                        await base.OnAppearing();
                        return;
                    }
                    break;
                case RemedyActionType.Reject:
                    // Reject loads reasons from the server only for incidents. Tasks reject with a
                    // comment alone.
                    if (IsIncident)
                    {
                        PickerTitle = "Причина отклонения";

                        State = PageStateType.Loading;

                        await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {
                            _illiterateActions =
                                (await _remedyLogic.GetIncidentRejectOptionsAsync(VmLink.Data.Id, CancellationToken))?.ToArray();

                            if (_illiterateActions.IsNullOrEmpty())
                            {
                                State = PageStateType.NoData;
                                return;
                            }

                            State = PageStateType.Default;
                        }).IfChangePageState().IfShowSnackbar(), this);

                        await base.OnAppearing();
                        return;
                    }
                    break;
                case RemedyActionType.Return:
                    if (IsIncident)
                    {
                        // Incident returns choose between two fixed reasons and need no server
                        // call.
                        _illiterateActions = new[] { "Некорректная маршрутизация заявки", "Переназначение в другую команду" };
                        PickerTitle = "Причина возврата";
                    }
                    break;
                case RemedyActionType.AdditionalInformation:
                    // Offers the two recipient choices with the initiator preselected.
                    _illiterateActions = new[] { TO_INITIATOR, TO_EXTERNAL_USER };
                    PickerValue = TO_INITIATOR;
                    PickerTitle = "Запрос направляется";
                    break;
            }

            State = PageStateType.Default;

            await base.OnAppearing();
        }

        /// <summary>
        /// Stores the navigation parameter and seeds the dates. A parameter of any other type is
        /// ignored, leaving VmLink null.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);


            if (parameter is RemedyEditorActionVMLink vmLink)
            {
                VmLink = vmLink;
                RemedyEntityData = vmLink.Data;

                // An existing actual start is converted to local time. A missing start uses the
                // current time and makes the start editable.
                _actualStartDate = vmLink.Data.ActualStartDate?.ToLocalTime() ?? DateTime.Now;
                ActualStartTime = _actualStartDate.TimeOfDay;
                IsActualStartDateChangeable = vmLink.Data.ActualStartDate == null;
                // The actual end always starts at the current time, which passes the "not later
                // than now" check in Validate.
                _actualEndDate = DateTime.Now;
                ActualEndTime = _actualEndDate.TimeOfDay;
                // IsRaTask reads RemedyEntityData, which is assigned above, so it must be set
                // before this line runs.
                IsDatesBlockVisible = vmLink.ActionType.Type is RemedyActionType.Solve or RemedyActionType.Reject &&
                                      vmLink.RemedyEntityType is RemedyEntityType.Task && !IsRaTask;
            }
        }

        /// <summary>
        /// Disposes the product-cause picker tabs when the page is popped.
        /// </summary>
        public override Task OnPopped()
        {
            DisposeProductCauseOptions();

            return base.OnPopped();
        }

        /// <summary>
        /// Runs the link's optional success callback. When there is none, it returns a completed
        /// task.
        /// </summary>
        private Task PerformRemedySuccessAfterAction()
        {
            return VmLink.SuccessAction == null ? Task.FromResult(0) : VmLink.SuccessAction();
        }
        
        /// <summary>
        /// Returns the incident or task noun form used inside messages. Every non-incident type
        /// gets the task form.
        /// </summary>
        private string GetDisplayEntityType()
        {
            return VmLink.RemedyEntityType switch
            {
                RemedyEntityType.Incident => "инцидента",
                _ => "задачи"
            };
        }

        /// <summary>
        /// Disposes each picker tab and drops the array so the next tap builds new ones.
        /// </summary>
        private void DisposeProductCauseOptions()
        {
            _options?.ForEach(option =>
            {
                option.Dispose();
            });
            _options = null;
        }

        /// <summary>
        /// Takes the first checked item and acts only when it is a product-cause item. It maps that
        /// cause into _productCauseRequest, updates the field text and closes the picker. With
        /// nothing checked, the picker stays open.
        /// </summary>
        private async Task PerformProductCausePickerSelect(ObservableCollection<IChecked>? items)
        {
            if (items?.FirstOrDefault(item => item.IsChecked) is not ProductCauseItemViewModel { ItemResponse: var productCause })
            {
                return;
            }
            
            _mapper.Map(productCause, _productCauseRequest);
            SetProductCauseFieldValue();
            
            await NavigationService.NavigateBackAsync(true);
        }

        /// <summary>
        /// Opens the modern picker with a "recommended" tab built from the loaded causes and an
        /// "all" tab that searches on the server. Both use UncheckOtherItems, so only one cause
        /// stays checked.
        /// </summary>
        private Task PerformProductCausePickerTap()
        {
            _options ??= new IModernPickerOptionViewModel[]
            {
                _staticModernPickerOptionFactory.Invoke(
                    "Рекомендуемые",
                    UncheckOtherItems,
                    GetProductCauseBindableItems(_actualProductCause.RecommendedProductCauses)),

                _searchableModernPickerOptionFactory.Invoke(
                    "Все",
                    UncheckOtherItems,
                    async (searchText, token) => GetProductCauseBindableItems(await _remedyLogic.SearchProductCausesAsync(searchText, token)))
            };

            // Reused tabs are reset on every opening: their page view model is cleared, and the
            // search text of the searchable tab is emptied.
            _options?.ForEach(option =>
            {
                option.CurrentPageVm = null;
                (option as SearchableModernPickerOptionViewModel)?.Then(item => item.SearchText = null);
            });
            
            return NavigationService.NavigateAsync(PageType.ModernPicker,
                new ModernPickerVmLink(
                    _options,
                    "Выбор причины инцидента",
                    "Выбрать",
                    _productCausePickerSelectCommand,
                    BaseTabsControlType.Fixed));
        }

        /// <summary>
        /// Keeps single selection: when an item becomes checked, every other checked item in the
        /// same list is unchecked. Unchecking an item, or a null list, changes nothing.
        /// </summary>
        private static void UncheckOtherItems(IChecked checkedItem, ObservableCollection<IChecked> items)
        {
            if (checkedItem?.IsChecked != true || items == null)
            {
                return;
            }

            items.Where(item => item.IsChecked && !ReferenceEquals(item, checkedItem))
                .ForEach(item => item.IsChecked = false);
        }
        
        /// <summary>
        /// Wraps each cause in a ProductCauseItemViewModel. A null input gives null.
        /// </summary>
        private static ObservableCollection<IChecked>? GetProductCauseBindableItems(
            IEnumerable<DataModel.Responses.Remedy.RemedyProductCauseItemResponse>? items)
        {
            return items?.Select(productCause => new ProductCauseItemViewModel(productCause))
                .ToObservableCollection<IChecked>();
        }

        /// <summary>
        /// Shows the chosen product name. It needs both the field and the request, which exist on
        /// the several-causes path and in picker selection.
        /// </summary>
        private void SetProductCauseFieldValue()
        {
            ProductCausePickerFieldVm!.Value = _productCauseRequest!.ProductName;
        }

        /// <summary>
        /// Asks the user to pick one of several templates by name. Cancelling or dismissing throws
        /// a BadRequest LogicException, which stops the Solve action that called it.
        /// </summary>
        private async Task<DataModel.Responses.Remedy.RemedyNotificationTemplateResponse> PerformNotificationTemplateSelection(DataModel.Responses.Remedy.RemedyNotificationTemplateResponse[] notificationTemplates)
        {
            var notificationTemplateName = await DialogService.DisplayActionSheet("Выберите шаблон уведомления", "Отмена", null,
                notificationTemplates.Select(notification => notification.Name).ToArray());

            if (notificationTemplateName == null || notificationTemplateName == "Отмена")
                throw new TalvoNex.Core.Logic.Definitions.Exceptions.LogicException(TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.BadRequest, "Необходимо выбрать шаблон уведомления");

            // When two templates share a name, the first one wins.
            return notificationTemplates.First(notification => notification.Name == notificationTemplateName);
        }
        
        /// <summary>
        /// Returns false after showing the first failed rule's message. The hold end must be
        /// complete and in the future. For tasks that are not RA tasks, the actual end must not be
        /// later than now or earlier than the start.
        /// </summary>
        private bool Validate()
        {
            if (IsHoldEndDateTimePickerVisible && (!HoldEndDate.HasValue || !HoldEndTime.HasValue))
            {
                // Names whichever part is missing: only a date set reports the time, only a time
                // set reports the date, and neither set reports both.
                var errorMessage =
                    HoldEndDate.HasValue || HoldEndTime.HasValue
                        ? (HoldEndDate.HasValue ? "Время" : "Дата")
                        : "Дата и время";
                    
                DialogService.ShowSnackbar($"{errorMessage} возвращения задачи из ожидания не указаны", false, 5000, null);
                    
                return false;
            }
            
            // The combined local date and time must be strictly later than now. A value equal to
            // now is rejected.
            if (IsHoldEndDateTimePickerVisible && (HoldEndDate!.Value.Date.AddMilliseconds(HoldEndTime!.Value.TotalMilliseconds) <= DateTime.Now))
            {
                DialogService.ShowSnackbar($"Дата и время возвращения задачи из ожидания не может быть меньше текущей даты и времени", false, 5000, null);
                
                return false;
            }
            
            // The actual date checks apply only to tasks that are not RA tasks, which matches the
            // entities for which Prepare shows the dates block.
            if (VmLink.RemedyEntityType != RemedyEntityType.Incident && !IsRaTask)
            {
                if (_actualEndDate > DateTime.Now)
                {
                    DialogService.ShowSnackbar("Дата и время окончания работ не могут превышать текущую дату и время", false, 5000, null);
                    
                    return false;
                }

                if (_actualEndDate < _actualStartDate)
                {
                    DialogService.ShowSnackbar("Дата и время окончания работ не могут быть меньше даты и времени начала работ", false, 5000, null);
                    
                    return false;
                }
            }

            return true;
        }
    }
}
