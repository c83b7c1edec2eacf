/*
 * Drives a form for filing a help-desk request from a template. Prepare stores the template id and
 * an optional success callback. OnAppearing uses that id to load the template details and the
 * current user, then builds NewRequestTemplateModel, handing the builder OpenUrlCommand and
 * GetTapCommand as a per-field tap command factory. Tap commands fill field view models from a
 * picker list, a user search, a file upload or a QR scan. CreateNewRequestCommand validates the
 * fields and turns them into a SaveRequestModel. It uploads attached files under the request's
 * Guid, saves the request through a retry policy, and then either runs the callback or opens a
 * success page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.Views.Common;
using Polly;
using Polly.Registry;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.NewRequest
{
    /// <summary>
    /// The email logic service is only passed to the base class; OnFailSendEmailAsync, used by
    /// OpenUrlCommand, is not defined in this class.
    /// </summary>
    public class NewRequestViewModel : BaseSendEmailPageVm
    {
        /// <summary>
        /// Stores the dependencies and builds both commands; linkHandlerService is captured by the
        /// OpenUrlCommand lambda instead of being kept in a field.
        /// </summary>
        public NewRequestViewModel(IReadOnlyPolicyRegistry<string> policyRegistry,
            INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService,
            IAnalyticsService analyticsService, IHelpDeskLogic helpDeskLogic, IDirectoryLogic2 directoryLogic2,
            IFileUploadService fileUploadService, NavigationExtensions navigationExtensions, IRateAppService rateAppService,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper, ILinkHandlerService linkHandlerService,
            IEmailLogic emailLogicService, ExceptionHandlerHelper exceptionHandlerHelper)
            : base(navigationService, dialogService, debuggerService, analyticsService, emailLogicService)
        {
            _exceptionHandlerHelper = exceptionHandlerHelper;
            _policyRegistry = policyRegistry;
            _helpDeskLogic = helpDeskLogic;
            _directoryLogic2 = directoryLogic2;
            _fileUploadService = fileUploadService;
            _navigationExtensions = navigationExtensions;
            _rateAppService = rateAppService;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            
            // Handles web navigation raised from field content. OnAppearing passes it to the
            // template builder, and failures are passed to OnFailSendEmailAsync with "Helpdesk"
            // and the requested url.
            OpenUrlCommand = BuildPageVmCommand<WebNavigatingEventArgs>(async args =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Cancelling before the check means the web view never loads the link itself;
                    // a link the handler does not claim is simply dropped.
                    args.Cancel = true;
                    
                    if (linkHandlerService.NeedCancelWebNavigating(args))
                    {
                        await linkHandlerService.OpenUriAsync(args, CancellationToken);
                    }
                })
                .IfChangePageState(false)
                .IfShowSnackbar(), this, ex => OnFailSendEmailAsync(ex, "Helpdesk", args.Url));
            });

            // CanExecute is checked again inside the body because Command.Execute does not check
            // it by itself. State goes to MinorLoading for the whole submission and is set back to
            // Default once PerformCatchableTask returns.
            CreateNewRequestCommand = new Command(async () =>
            {
                if (CreateNewRequestCommand.CanExecute(null))
                {
                    State = PageStateType.MinorLoading;

                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                        {

                        var requestModel = new DataModel.HelpDesk.SaveRequestModel();

                        // Sends the visible fields plus hidden fields marked IsAddToDescription.
                        // Union drops a hidden field that is already in FieldsCollection, so no
                        // field is sent twice. When FieldsCollection is null the list is empty,
                        // and the request is still saved, with no answers.
                        var fields = NewRequestTemplateModel.FieldsCollection?
                            .Union(NewRequestTemplateModel.AllFieldsCollection.Where(field => field.Field.Field.IsHidden == true && 
                                                                                              field.Field.Field.IsAddToDescription == true))
                            .ToList() ?? new List<FieldItemViewModel>();

                        // Every field is validated before anything is built or sent. The first
                        // field whose IsCorrect is false stops the submission with a BadRequest
                        // LogicException naming that field.
                        foreach (var field in fields)
                        {
                            if (field.IsCorrect == false)
                            {
                                var message = $"Поле {field.Field?.Field?.Name} заполнено неверно";
                                
                                throw new LogicException(LogicExceptionType.BadRequest, message);
                            }
                        }

                        // The template id and the user login are mandatory; a missing one throws
                        // inside the catchable task instead of sending an incomplete request.
                        requestModel.Template = new DataModel.HelpDesk.TemplateId
                        {
                            Id = NewRequestTemplateModel.TemplateDetails?.Id ?? throw new ArgumentNullException(nameof(NewRequestTemplateModel.TemplateDetails.Id))
                        };

                        // The current user's login serves as both the recipient and, below, the
                        // author.
                        requestModel.UserRecipients = new[]
                        {
                            new DataModel.HelpDesk.Userrecipient
                            {
                                AdLogin = NewRequestTemplateModel.CurrentUser?.Login ?? throw new ArgumentNullException(nameof(NewRequestTemplateModel.CurrentUser.Login))
                            }
                        };

                        requestModel.IsAccessRequest = false;
                            
                        requestModel.Author = new DataModel.HelpDesk.Author
                        {
                            AdLogin = NewRequestTemplateModel.CurrentUser?.Login ?? throw new ArgumentNullException(nameof(NewRequestTemplateModel.CurrentUser.Login))
                        };
                        
                        // A fresh Guid per submission; the same value is sent with the file upload
                        // below, linking those files to this request.
                        requestModel.Guid = Guid.NewGuid();
                            
                        var answers = new List<DataModel.HelpDesk.Fieldvalue>();
                            
                        // Second pass: turns each field into a Fieldvalue answer according to its
                        // FieldType.
                        foreach (var field in fields)
                        {
                            // A field is skipped only when it has no Order and its inner Guid
                            // string equals Guid.Empty.ToString(). A null field.Field gives a null
                            // Guid here, so it is not skipped by this check.
                            if (field.Field is { Order: not null } == false && field.Field?.Field.Guid == Guid.Empty.ToString())
                                continue;

                            switch (field.FieldType)
                            {
                                // An optional checkbox that is not ticked is left out. A required
                                // one is always sent, as "1" or "0". Example: IsRequired true and
                                // not toggled gives "0"; IsRequired false and not toggled gives no
                                // answer.
                                case NewRequestFieldType.Checkbox:
                                    
                                    if (field.Field?.Field?.IsRequired != true && field.IsFieldCheckboxToggled == false)
                                    {
                                        continue;
                                    }
                                    
                                    // Every answer has the same shape: a missing field Id throws,
                                    // a null IsPropagable becomes false, and User is set to the
                                    // author only when IsPropagable is true.
                                    answers.Add(new DataModel.HelpDesk.Fieldvalue
                                    {
                                        Field = new DataModel.HelpDesk.FieldId
                                        {
                                            Id = field.Field?.Field?.Id ?? throw new ArgumentNullException(nameof(field.Field.Field.Id)),
                                            Guid = field.Field.Field.Guid,
                                            IsPropagable = field.Field.Field.IsPropagable ?? false,
                                        },
                                        Value = field.IsFieldCheckboxToggled ? "1" : "0",
                                        User = field.Field.Field.IsPropagable == true ? new DataModel.HelpDesk.Userrecipient
                                            {
                                                AdLogin = requestModel.Author.AdLogin
                                            } 
                                            : null
                                    });
                                    break;
                                // The value is an empty string only when the field is a
                                // MultiselectFieldItemViewModel with nothing checked. If the cast
                                // fails, the null result is not equal to false, so FieldValue is
                                // used.
                                case NewRequestFieldType.Multiselect:
                                    answers.Add(new DataModel.HelpDesk.Fieldvalue
                                    {
                                        Field = new DataModel.HelpDesk.FieldId
                                        {
                                            Id = field.Field?.Field?.Id ?? throw new ArgumentNullException(nameof(field.Field.Field.Id)),
                                            Guid = field.Field.Field.Guid,
                                            IsPropagable = field.Field.Field.IsPropagable ?? false,
                                        },
                                        Value = (field as MultiselectFieldItemViewModel)?.IsAnyChecked == false ? string.Empty : field.FieldValue,
                                        User = field.Field.Field.IsPropagable == true ? new DataModel.HelpDesk.Userrecipient
                                            {
                                                AdLogin = requestModel.Author.AdLogin
                                            } 
                                            : null
                                    });
                                    break;
                                // Only the file name goes into the answer, or null when no file is
                                // picked; the content is sent separately by PostFilesAsync.
                                case NewRequestFieldType.File:
                                    answers.Add(new DataModel.HelpDesk.Fieldvalue
                                    {
                                        Field = new DataModel.HelpDesk.FieldId
                                        {
                                            Id = field.Field?.Field?.Id ?? throw new ArgumentNullException(nameof(field.Field.Field.Id)),
                                            Guid = field.Field.Field.Guid,
                                            IsPropagable = field.Field.Field.IsPropagable ?? false,
                                        },
                                        Value = field.File?.Filename,
                                        User = field.Field.Field.IsPropagable == true ? new DataModel.HelpDesk.Userrecipient
                                            {
                                                AdLogin = requestModel.Author.AdLogin
                                            } 
                                            : null
                                    });
                                    break;
                                // A QR field sends no answer itself, although its scan can fill
                                // other fields through TrySetFields.
                                case NewRequestFieldType.QR:
                                    // not need to send
                                    break;
                                // Uses the typed FieldValue, except for the type ids checked
                                // below, which replace it.
                                default:
                                    var fieldValue = field.FieldValue;
                                    
                                    // For type ids 2024 and 2032 the user's input is ignored and
                                    // the current user's Manager_Login is sent instead.
                                    if (field.Field?.Field?.Type?.Id == 2024 || field.Field?.Field?.Type?.Id == 2032)
                                        fieldValue = NewRequestTemplateModel.CurrentUser?.Manager_Login;
                                    
                                    if (field.Field?.Field?.Type?.Id == 5)
                                    {
                                        // Marking SelectedDate as Local makes DateTimeOffset take
                                        // the device's local offset. The "zzz" pattern then
                                        // appends it as hours and minutes, such as +03:00, after
                                        // the seconds.
                                        var selectedDate = new DateTimeOffset(DateTime.SpecifyKind(field.SelectedDate, DateTimeKind.Local));
                                        fieldValue = selectedDate.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                    }
                                            
                                    answers.Add(new DataModel.HelpDesk.Fieldvalue
                                    {
                                        Field = new DataModel.HelpDesk.FieldId
                                        {
                                            Id = field.Field?.Field?.Id ?? throw new ArgumentNullException(nameof(field.Field.Field.Id)),
                                            Guid = field.Field.Field.Guid,
                                            IsPropagable = field.Field.Field.IsPropagable ?? false,
                                        },
                                        Value = fieldValue,
                                        User = field.Field.Field.IsPropagable == true ? new DataModel.HelpDesk.Userrecipient
                                            {
                                                AdLogin = requestModel.Author.AdLogin
                                            } 
                                            : null
                                    });
                                    break;
                            }
                        }

                        // Collects file fields that actually hold a picked file; fields is never
                        // null at this point.
                        var otherFiles = fields?.Where(field => field.FieldType == NewRequestFieldType.File
                                                                && field.File != null)
                                                .ToList();

                        requestModel.FieldValues = answers.ToArray();
                        
                        // The policy is looked up by name in the registry and wraps only the save
                        // call below; the file upload is not retried by it.
                        var policy = _policyRegistry.Get<IAsyncPolicy>(PolicyTypes.InstantRetry2LogicExceptions.ToString());
                        
                        // Files are uploaded before the request is saved, so a failed upload
                        // throws and the request is not saved.
                        if (otherFiles?.Count > 0)
                        {
                            await _helpDeskLogic.PostFilesAsync(new DataModel.Requests.HelpDesk.PostFilesRequest
                            {
                                Files = otherFiles.Select(fieldItemVm => 
                                    new DataModel.Requests.HelpDesk.PostFile
                                    {
                                        Guid = fieldItemVm.Field.Field.Guid,
                                        File = new DataModel.Common.FileModelByteArray
                                        {
                                            Name = fieldItemVm.File?.Filename,
                                            Data = fieldItemVm.File?.FileContent
                                        }
                                    }).ToArray(),
                                Guid = requestModel.Guid.ToString()
                            });
                        }
                        
                        // Saves the request through the retry policy.
                        var response = await policy.ExecuteAsync(async () => await _helpDeskLogic.SaveRequestAsync(requestModel));

                        // A caller that supplied OnSuccessCreation through NewRequestVMLink takes
                        // over what happens after saving; otherwise the success page is shown.
                        if (_onSuccessCreation != null)
                        {
                            _onSuccessCreation();
                        }
                        else
                        {
                            // Replaces this page with the success page, then has the navigation
                            // extensions remove earlier pages up to MyRequestListPage.
                            await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage, new RequestCreatedSuccessVMLink
                            {
                                SuccessTitle = "Заявка успешно подана",
                                ButtonText = "К заявкам"
                            }, closeCurrentPage: true);

                            _navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.MyRequestListPage);
                        }
                        
                        // Runs only after the save succeeded and the success step has finished.
                        await _rateAppService.TryToShowRateAppForm();
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(), this);
                    
                    State = PageStateType.Default;
                }
            }, CommandCanExecute);
        }

        public ICommand CreateNewRequestCommand { get; }

        public ICommand OpenUrlCommand { get; }

        [ReactiveUI.Fody.Helpers.Reactive]
        public NewRequestTemplateModel NewRequestTemplateModel { get; private set; }

        /// <summary>
        /// Returns at once when PageDidAppear is true, so the template is not reloaded when the
        /// page is shown again.
        /// </summary>
        public override async Task OnAppearing()
        {
            if (PageDidAppear)
                return;
            
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    State = PageStateType.Loading; 
                    
                    // Uses the _templateId set by Prepare; if Prepare received neither a long nor
                    // a NewRequestVMLink, the id is 0.
                    var templateDetails = await _helpDeskLogic.GetTemplateDetailsAsync(_templateId, CancellationToken);

                    var currentUser = (await _directoryLogic2.GetUserDetailsAsync(CancellationToken));
                    
                    // The builder calls GetTapCommand for each field item, so each field gets a
                    // tap command for its type or none.
                    var buildModel = new HdNewRequestTemplateBuilder(_xamarinEssentialsWrapper)
                        .SetOpenUrlCommand(OpenUrlCommand)
                        .SetTemplateDetails(templateDetails)
                        .SetCurrentUser(currentUser)
                        .SetTapCommandBuilderAction(item => GetTapCommand(item));
                    
                    // The built model replaces any earlier one, and the change is also raised by
                    // hand.
                    NewRequestTemplateModel = buildModel.Build();
                    OnPropertyChanged(nameof(NewRequestTemplateModel));
                    
                    // State is set to Default before base.OnAppearing, and the base is called only
                    // when loading succeeded.
                    State = PageStateType.Default;

                    await base.OnAppearing();
                })
                .IfChangePageState()
                .IfShowSnackbar(false)
                .OnFail(ex =>
                {
                    // The generic snackbar is turned off for this task. Instead, only logic
                    // exceptions other than CustomAppError are shown through the helper; any other
                    // failure shows nothing here.
                    if (ex is LogicException {Type: not LogicExceptionType.CustomAppError} logicException)
                    {
                        _exceptionHandlerHelper.ShowSnackbarByLogicException(logicException);
                    }

                    return Task.CompletedTask;
                }), this);
        }
        
        /// <summary>
        /// Accepts either a plain long template id or a NewRequestVMLink, which also carries the
        /// success callback. Any other parameter leaves both fields unchanged.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            if (parameter is long templateId)
            {
                _templateId = templateId;
            }
            
            if (parameter is NewRequestVMLink newRequestVmLink)
            {
                _templateId = newRequestVmLink.TemplateId;
                _onSuccessCreation = newRequestVmLink.OnSuccessCreation;
            }
        }

        /// <summary>
        /// Returns null for a null item, for a picker with one value or fewer, and for any field
        /// type not listed, so those fields get no tap command. Each command checks its own
        /// CanExecute; all but the QR one use CommandCanExecute as the predicate.
        /// </summary>
        private ICommand GetTapCommand(FieldItemViewModel fieldItemVm)
        {
            ICommand _tapCommand = null;
            
            if (fieldItemVm == null)
                return _tapCommand;
                    
            switch (fieldItemVm.FieldType)
            {
                // With a null PossibleValuesCollection the lifted comparison is false, so the
                // field falls to the next Picker case and still gets a command, which then shows
                // an empty list.
                case NewRequestFieldType.Picker 
                    when fieldItemVm?.PossibleValuesCollection?.Count() <= 1:
                    
                            break;
                
                case NewRequestFieldType.Picker:
                    
                    // _tapCommand is captured by its own lambda; it is assigned before it can run,
                    // so the CanExecute call is valid.
                    _tapCommand = new Command<FieldItemViewModel>(async item =>
                    {
                        if (_tapCommand.CanExecute(item))
                        {
                            State = PageStateType.MinorLoading;

                            // Declared as null first so that the lambda can refer to the command
                            // it is being assigned to.
                            ICommand showAllTapCommand = null;
                            showAllTapCommand = new Command<ShowAllItemViewModel>(async showAllItem =>
                            {
                                if (showAllTapCommand.CanExecute(showAllItem))
                                {
                                    // Writes the picked value to the field this command was built
                                    // for, then closes the list page.
                                    fieldItemVm.FieldValue = showAllItem.Value;
                                    await NavigationService.NavigateBackAsync(true);
                                }
                            });

                            // Shows one ShowAllItemViewModel per possible value, each sharing
                            // showAllTapCommand.
                            await NavigationService.NavigateAsync(PageType.ShowAllListPage, 
                                new ShowAllVMLink(new System.Collections.ObjectModel.ObservableCollection<BaseViewModel>(
                                        item.PossibleValuesCollection?.Select((x) => new ShowAllItemViewModel(x)
                                    {
                                        TapCommand = showAllTapCommand   
                                    }) ?? new List<ShowAllItemViewModel>()), 
                                        new DataTemplate(() => new ViewCell{ View = new ShowAllItemView() })),
                                        animated: true);
                                
                            // Runs as soon as NavigateAsync completes, not when a value is picked.
                            State = PageStateType.Default;
                        }
                    }, item => CommandCanExecute());
                    break;
                
                // Opens an empty searchable list; each search text is sent to the directory
                // search, and the results become suggestions.
                case NewRequestFieldType.Autocomplete:
                    
                    _tapCommand = new Command<FieldItemViewModel>(async item =>
                    {
                        if (_tapCommand.CanExecute(item))
                        {
                            State = PageStateType.MinorLoading;
                            
                            await NavigationService.NavigateAsync(PageType.ShowAllListPage, 
                                new ShowAllVMLink(new System.Collections.ObjectModel.ObservableCollection<BaseViewModel>(), 
                                        new DataTemplate(() => new ViewCell{ View = new SuggestionsCollectionView() })) 
                                {
                                    HasSearch = true, 
                                    SearchAction = async (searchText, collectionToSearch, token) =>
                                    {
                                        var users = await _directoryLogic2.SearchUsers(new DataModel.Directory2.SearchModel {Search = searchText}, token.Token);
                                        
                                        // A null result from the search gives an empty suggestion
                                        // list.
                                        return users?.ToList()?.Select(user => 
                                            {
                                                var resultItem = new SuggestionsCollectionViewModel();
                                                    
                                                // Null parts show as empty text in the string
                                                // concatenation. Example: Job "Engineer", a null
                                                // IntPhone and Phone "123" give "Engineer, , 123".
                                                resultItem.SuggestionTitle = user.Name + ", " + user.Login;
                                                resultItem.SuggestionDetails = user.Job + ", " + user.IntPhone + ", " + user.Phone;
                                                resultItem.SuggestionTappedCommand = new Command(async () =>
                                                {
                                                    
                                                    // Ignores taps while the page is loading, so a quick
                                                    // second tap cannot set the value twice or navigate
                                                    // back twice.
                                                    if (this.State == PageStateType.Loading || this.State == PageStateType.MinorLoading)
                                                        return;
                                                    
                                                    this.State = PageStateType.MinorLoading;
                                                    
                                                    // The user's login, not the displayed name, becomes
                                                    // the field value.
                                                    item.FieldValue = user.Login;
                                                    await NavigationService.NavigateBackAsync(true);
                                                    
                                                    this.State = PageStateType.Default;
                                                });
                                                
                                                return resultItem;
                                            }
                                        )?.ToList() ?? new List<SuggestionsCollectionViewModel>(); 
                                    }
                                }, animated: true);
                                
                            State = PageStateType.Default;
                        }
                    }, item => CommandCanExecute());
                    break;
                
                // A tap acts as a toggle: when a file is already attached it is removed, and the
                // picker does not open.
                case NewRequestFieldType.File:
                    
                    _tapCommand = new Command<FieldItemViewModel>(async item =>
                    {
                        if (_tapCommand.CanExecute(item))
                        {
                            if (item.File != null)
                            {
                                item.File = null;
                                
                                return;
                            }
                            
                            State = PageStateType.MinorLoading;
                                    
                            try
                            {
                                // Lets the user pick from the camera, photos, videos or files,
                                // with the size limit given in bytes.
                                var file = await _fileUploadService.UploadFile(FilePickType.Camera 
                                                                               | FilePickType.Photo
                                                                               | FilePickType.Video
                                                                               | FilePickType.File, 
                                                                        true, 20971520); //20MB = 1024 KB * 1024 B * 20
                                item.File = file;

                                // A null result, for example when picking is cancelled, shows no
                                // snackbar.
                                if (item.File != null)
                                {
                                    DialogService.ShowSnackbar("Файл успешно загружен");
                                }
                            }
                            catch (UploadFileException ex)
                            {
                                // Both failure paths log the error, clear the file and show a
                                // snackbar; only UploadFileException adds its own message.
                                DebuggerService.Log(ex, nameof(GetTapCommand));

                                item.File = null;
                                        
                                // Example: a message "X" gives ". X" after the base text; an empty
                                // or null message adds nothing.
                                var chooseAndUploadErrorMessage = string.IsNullOrEmpty(ex.ChooseAndUploadErrorMessage) ? null : ". " + ex.ChooseAndUploadErrorMessage;
                                    
                                DialogService.ShowSnackbar($"Не удалось загрузить файл{chooseAndUploadErrorMessage}");
                            }
                            catch (Exception ex)
                            {
                                DebuggerService.Log(ex, nameof(GetTapCommand));

                                item.File = null;
                                        
                                DialogService.ShowSnackbar("Не удалось загрузить файл");
                            }
                                    
                            // Reached after either success or a caught failure, so the page does
                            // not stay in MinorLoading.
                            State = PageStateType.Default;
                        }
                    }, item => CommandCanExecute());
                    break;
                // Opens the scanner page with a callback command. This command has no CanExecute
                // predicate, so its CanExecute check always passes.
                case NewRequestFieldType.QR: 
                    
                    _tapCommand = new Command<FieldItemViewModel>(async item =>
                    {
                        if (_tapCommand.CanExecute(item))
                        {
                            var _onDetectingQrCode = BuildPageVmCommand<GoogleVisionBarCodeScanner.OnDetectedEventArg>(async result =>
                            {
                                State = PageStateType.MinorLoading;
                                            
                                try
                                {
                                    // Only the first QR-format barcode is used; other formats are
                                    // ignored.
                                    var code = result.BarcodeResults?.FirstOrDefault(code => code.BarcodeFormat == GoogleVisionBarCodeScanner.BarcodeFormats.QRCode);
                                    if (code != null)
                                    {
                                        fieldItemVm.FieldValue = code.RawValue;
                    
                                        try
                                        {
                                            // When the raw value is an absolute URI, its query
                                            // pairs are passed to TrySetFields. Example: a query
                                            // of ?a=1&b=2 gives a→1 and b→2. A value that is not a
                                            // URI throws here and is only logged, and the raw
                                            // value stays in the field.
                                            var queryStringCollection = System.Web.HttpUtility.ParseQueryString(new Uri(fieldItemVm.FieldValue).Query);
                                            var queryStringPairs = queryStringCollection.ToDictionary();
                                            
                                            // A copy of the parsed pairs is passed to the template
                                            // model.
                                            NewRequestTemplateModel.TrySetFields(new Dictionary<string, string>(queryStringPairs));
                                        }
                                        catch (Exception ex)
                                        {
                                            DebuggerService.Log(ex, nameof(GetTapCommand));
                                        }
                                    }
                                    
                                    // Closes the scanner even when no QR code was found in the
                                    // result.
                                    await NavigationService.NavigateBackAsync(true);
                                }
                                finally
                                {
                                    // The finally block resets State even if parsing or navigation
                                    // throws.
                                    State = PageStateType.Default;
                                }
                            });
        
                            await NavigationService.NavigateAsync(PageType.QRScannerPage, _onDetectingQrCode, animated: true);
                        }
                    });
                    break;
            }

            // Null for every case that assigned no command.
            return _tapCommand;
        }

        private readonly IHelpDeskLogic _helpDeskLogic;
        private readonly IDirectoryLogic2 _directoryLogic2;
        private readonly IFileUploadService _fileUploadService;
        private readonly NavigationExtensions _navigationExtensions;
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistry;
        private readonly IRateAppService _rateAppService;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private readonly ExceptionHandlerHelper _exceptionHandlerHelper;
        /// <summary>
        /// Stays 0 until Prepare receives a template id.
        /// </summary>
        private long _templateId;
        /// <summary>
        /// When null, a successful save navigates to the success page instead of calling back.
        /// </summary>
        private Action _onSuccessCreation;
    }
}
