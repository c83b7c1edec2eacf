/*
 * Runs a help-desk chat screen that talks to a chatbot over a SignalR hub. It connects with
 * retries, loads the current conversation and older history, sends text, typing signals and
 * uploaded attachments, and shows incoming messages and typing indicators. The Messages collection
 * is kept newest-first: a typing indicator sits at index 0, new messages go just after it, and
 * older history is appended at the end, so "first message" means newest and "last message" means
 * oldest throughout. Hub callbacks are marshalled to the main thread and change the collection
 * only inside ChangeCollectionAsync, which holds a single-slot semaphore. Attachments are staged
 * in FilePickersCollection, uploaded in the background, and sent as references with the next
 * confirmed message, which also clears them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Common;
using DataModel.Enums.Common;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.SignalR.Protocol;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Builders;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Interfaces;
using SoltaRia.ViewModels.Services.HelpDeskChatBot.HelpDeskChatMessageItems;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ChatMessage = DataModel.Common.ChatMessage;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    /// <summary>
    /// View model of the chatbot page. It registers itself with the hub proxy as a chat subscriber
    /// in the constructor, and it raises the two bottom-sheet events that the view uses to show and
    /// hide the info sheet.
    /// </summary>
    public class HdChatBotViewModel : BaseSendEmailPageVm, IBaseBottomSheetAppearHandler,
        IBaseBottomSheetDismissHandler, IChatSubscriber
    {
        /// <summary>
        /// Combined size cap for staged attachments, 20971520 bytes (20 × 1024 × 1024). It is also
        /// passed to the file picker as the per-file limit, and CheckSizeLimitReached compares
        /// against it.
        /// </summary>
        private const long MAXIMUM_FILES_SIZE = 20971520L;

        private readonly IXamarinEssentialsMainThreadWrapper _xamarinEssentialsMainThreadWrapper;
        private readonly IPlatformKeyboardService _platformKeyboardService;
        private readonly IHubConnectionProxy _hubConnection;
        private readonly IHelpDeskLogic _helpDeskLogic;
        private readonly ILinkHandlerService _linkHandlerService;
        private readonly IFileUploadService _fileUploadService;
        private readonly IFileManagerService _fileManagerService;
        /// <summary>
        /// Polly policies looked up by string key. ConnectAsync uses a retry policy for the hub
        /// connection, and the audio and file download commands use a two-hour cache policy.
        /// </summary>
        private readonly IReadOnlyPolicyRegistry<string> _policies;
        private readonly IAudioPlayer _audioPlayer;
        /// <summary>
        /// Tap handler shared by every composed message. AddMessageAsync and AddHistoryMessages
        /// clear it on every message except the newest, so only the newest message's buttons
        /// respond.
        /// </summary>
        private readonly ICommand _chatMessageItemTapCommand;
        private readonly ICommand _downloadAudioCommand;
        private readonly ICommand _openFileCommand;
        private readonly ICommand _playAudioCommand;
        private readonly ICommand _seekAudioCommand;
        private readonly ICommand _itemNavigatingCommand;
        private string _chatMessage;
        private ObservableCollection<IChatMessage> _messages;
        private bool _isLoadMoreEnabled;
        private bool _isLoadingMore;
        /// <summary>
        /// True from the first edit of ChatMessage until a "not typing" signal is sent, either by
        /// the five-second throttle or by ResetTyping after a send attempt. It keeps the "typing"
        /// signal from being sent on every keystroke.
        /// </summary>
        private bool _isTyping;
        /// <summary>
        /// Guards every change to _messages made through ChangeCollectionAsync, so hub callbacks
        /// and local sends cannot interleave their inserts and removals. With one slot it is not
        /// re-entrant: an action run under it must not call ChangeCollectionAsync again.
        /// </summary>
        private SemaphoreSlim _locker = new SemaphoreSlim(1, 1);

        public event EventHandler BottomSheetShouldDismissEvent;

        public event EventHandler BottomSheetShouldAppearEvent;

        /// <summary>A command that being invoked when tap on send message action.</summary>
        public ICommand SendMessageCommand { get; }

        /// <summary>A command that being invoked when tap on send typing activity action.</summary>
        public ICommand SendTypingActivityCommand { get; }

        /// <summary>A command that being invoked when tap on send message action.</summary>
        public ICommand SendMessageFromInfoCommand { get; }

        /// <summary>A command that being invoked when tap on close info button action.</summary>
        public ICommand CloseInfoButtonCommand { get; }

        /// <summary>A command that being invoked when tap on feedback button action.</summary>
        public ICommand FeedbackTapCommand { get; }

        /// <summary>A command that being invoked when load more action.</summary>
        public ICommand LoadMoreCommand { get; }

        /// <summary>A command that being invoked when get attachment.</summary>
        public ICommand SendAttachmentCommand { get; }

        /// <summary>A command that being invoked when try open url.</summary>
        public ICommand TryOpenUrlCommand { get; }

        /// <summary>
        /// Staged attachments for the next message, at most three, created empty in the
        /// constructor. Each item stays IsUploaded false until its background upload finishes.
        /// </summary>
        [Reactive]
        public ObservableCollection<FilePickerViewModel> FilePickersCollection { get; set; }

        /// <summary>Enable edit document field</summary>
        public bool IsSendButtonEnabled =>
            FilePickersCollection.IsNullOrEmpty() && !string.IsNullOrWhiteSpace(ChatMessage) ||
            FilePickersCollection?.All(file => file.IsUploaded) == true &&
            FilePickersCollection.Any();

        /// <summary>
        /// Newest-first list of message view models plus at most one typing indicator; the view
        /// binds to it.
        /// </summary>
        public ObservableCollection<IChatMessage> Messages
        {
            get => _messages;
            set => SetProperty(ref _messages, value);
        }

        public string ChatMessage
        {
            get => _chatMessage;
            set
            {
                SetProperty(ref _chatMessage, value);
                // The send button depends on the text, so its notification follows each text
                // change.
                OnPropertyChanged(nameof(IsSendButtonEnabled));
            }
        }

        /// <summary>
        /// Recipient of the mail that FeedbackTapCommand composes.
        /// </summary>
        public string FeedbackEmail => "bot_feedback@support.example";

        public bool IsLoadMoreEnabled
        {
            get => _isLoadMoreEnabled;
            set => SetProperty(ref _isLoadMoreEnabled, value);
        }

        /// <summary>
        /// True only while the hub send call is in flight. SendMessageCommand's canExecute reads it
        /// to block a second send during that time.
        /// </summary>
        [Reactive]
        public bool IsMessageSending { get; private set; }

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            set => SetProperty(ref _isLoadingMore, value);
        }

        /// <summary>
        /// Locked only when the newest message is from someone other than the current user and
        /// offers Link or MultiCheckbox items, so the user must answer through those controls. An
        /// empty chat, the user's own latest message, or a latest message without such items leaves
        /// the editor open. The CollectionChanged handler set up in the constructor re-raises this
        /// property on every change to the list.
        /// </summary>
        public bool IsEditorEnabled
        {
            get
            {
                var firstMessage = _messages.FirstOrDefault(message => message.ChatMessageType == ChatMessageType.Message) as HdChatMessageViewModel;
                return firstMessage == null ||
                       firstMessage.Message.From == UserContext.Login ||
                       firstMessage.Message.ChatItems == null ||
                       !firstMessage.Message.ChatItems.Any(x => x.Type == ChatMessageItemType.Link || x.Type == ChatMessageItemType.MultiCheckbox);
            }
        }

        /// <summary>
        /// Hub messages are cast to ChatMessage and added with throwOnError set. A failed insert is
        /// therefore raised back to the hub side, and a ServiceLink carried by the message is
        /// opened automatically.
        /// </summary>
        public Func<HubMessage, Task> OnMessageReceivedAction => message => AddMessageAsync((ChatMessage) message, true);

        public Action<HubMessage> OnTypingActivityReceivedAction => activity =>
        {
            // The returned task is not awaited, so the handler returns at once;
            // AddTypingActivityAsync handles its own failures inside a catchable task.
            AddTypingActivityAsync((TypingActivity) activity);
        };

        public HdChatBotViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IHelpDeskLogic helpDeskLogic,
            ILinkHandlerService linkHandlerService,
            IHubConnectionProxy hubConnection,
            IXamarinEssentialsMainThreadWrapper xamarinEssentialsMainThreadWrapper,
            IXamarinEssentialsWrapper xamarinEssentialsWrapper,
            IPlatformKeyboardService platformKeyboardService,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService,
            IReadOnlyPolicyRegistry<string> policies,
            IAudioPlayer audioPlayer,
            IDownloadLogic downloadLogic,
            IEmailLogic emailLogic) :
            base(navigationService: navigationService,
                dialogService: dialogService,
                debuggerService: debuggerService,
                analyticsService: analyticsService,
                emailLogic: emailLogic)
        {
            State = PageStateType.Default;

            _platformKeyboardService = platformKeyboardService;
            _hubConnection = hubConnection;
            _helpDeskLogic = helpDeskLogic;
            _linkHandlerService = linkHandlerService;
            _fileUploadService = fileUploadService;
            _fileManagerService = fileManagerService;
            _policies = policies;
            _audioPlayer = audioPlayer;
            _xamarinEssentialsMainThreadWrapper = xamarinEssentialsMainThreadWrapper;

            // Paging stays off until OnAppearing has loaded the conversation, so LoadMoreCommand's
            // canExecute refuses it before then.
            IsLoadMoreEnabled = false;

            // Fetches history older than the oldest message on screen (the last Message item,
            // since the list is newest-first), passing its SentAt with the device's current UTC
            // offset. A null result ends paging, and so does any failure, after a snackbar.
            // IsLoadingMore is set before the request and cleared after the catchable call
            // returns, and canExecute checks it so loads never overlap.
            LoadMoreCommand = BuildPageVmCommand(
                taskFactory: async () =>
                {
                    IsLoadingMore = true;
                    await ExceptionHandler.PerformCatchableTask(
                            performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                                {
                                    var history = await _helpDeskLogic.GetHistoryAsync(
                                        lastMessageTimestamp: new DateTimeOffset(
                                            (Messages.Last(message =>
                                                    message.ChatMessageType == ChatMessageType.Message) as
                                                HdChatMessageViewModel).Message.SentAt, DateTimeOffset.Now.Offset), cancellationToken: CancellationToken);
                                    if (history == null)
                                    {
                                        IsLoadMoreEnabled = false;
                                        return;
                                    }

                                    AddHistoryMessages(history);
                                })
                                .IfShowSnackbar()
                                .IfChangePageState(false)
                                .OnFail(async ex =>
                                {
                                    DialogService.ShowSnackbar("Не удалось загрузить историю сообщений");
                                    IsLoadMoreEnabled = false;
                                }), pageVm: this);
                    IsLoadingMore = false;
                }, canExecute: () => IsLoadMoreEnabled && !IsLoadingMore);

            SendAttachmentCommand = BuildPageVmCommand(
                taskFactory: async () =>
                {
                    await ExceptionHandler.PerformCatchableTask(
                        performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                            {
                                // The count is checked before the picker opens, so a fourth file
                                // is refused without asking the user to pick one.
                                if (FilePickersCollection.Count >= 3)
                                {
                                    DialogService.ShowSnackbar("Превышен лимит по количеству файлов - 3 шт.");
                                    return;
                                }

                                var file = await _fileUploadService.UploadFile(
                                    filePickType: FilePickType.Camera | FilePickType.Photo | FilePickType.Video |
                                                  FilePickType.File, true, MAXIMUM_FILES_SIZE);

                                if (file != null)
                                {
                                    // Worked case: 15 MiB already staged and 6 MiB picked. The cap
                                    // minus the new file is 14 MiB, and 15 MiB >= 14 MiB, so the
                                    // file is refused with an UploadFileException, which OnFail
                                    // turns into its own message.
                                    if (CheckSizeLimitReached(file.Size))
                                    {
                                        throw new UploadFileException(
                                            "Превышен лимит по общему объёму загружаемых файлов - 20 Мб");
                                    }

                                    State = PageStateType.MinorLoading;
                                    var fileToAdd = new FilePickerViewModel(
                                        _fileUploadService, _fileManagerService, DebuggerService, EditDocumentAsync)
                                    {
                                        DialogService = DialogService,
                                        File = file,
                                        IsUploaded = false,
                                        UnsuccessfulAction = new Command(() =>
                                        {
                                            DialogService.ShowSnackbar("Не удалось выбрать файл");
                                        })
                                    };
                                    // The item shows in the list at once with IsUploaded false.
                                    // That disables sending until the upload below sets it true.
                                    FilePickersCollection.Add(fileToAdd);
                                    OnPropertyChanged(nameof(IsSendButtonEnabled));

                                    // The upload runs on a pool thread and is awaited. The
                                    // returned id is written onto the picked file so
                                    // SendMessageCommand can reference it as an attachment.
                                    await Task.Run(async () =>
                                    {
                                        try
                                        {
                                            var fileId = await _helpDeskLogic.UploadFileToChatbotAsync(
                                                new FileModelByteArray
                                                    {Data = file.FileContent}, CancellationToken);
                                            file.Id = fileId;
                                            fileToAdd.IsUploaded = true;
                                        }
                                        catch
                                        {
                                            // On failure the staged item is removed on the main
                                            // thread, because the collection is bound to the UI.
                                            // The exception is then rethrown so OnFail shows the
                                            // error.
                                            xamarinEssentialsWrapper.BeginInvokeOnMainThread(() =>
                                            {
                                                FilePickersCollection.TryRemove(fileToAdd);
                                                State = PageStateType.Default;
                                            });
                                            throw;
                                        }
                                    });
                                }
                            })
                            .IfShowSnackbar(false)
                            .IfChangePageState(false)
                            .OnFail(async ex =>
                            {
                                // UploadFileException carries its own user-facing text, including
                                // the size-cap error thrown above; any other exception gets a
                                // generic message.
                                DialogService.ShowSnackbar(ex is UploadFileException uploadFileException
                                    ? uploadFileException.ChooseAndUploadErrorMessage
                                    : "Не удалось загрузить файл");
                            }), pageVm: this);

                    // Runs after success and after a handled failure alike. It refreshes the send
                    // button and ends the minor-loading state set before the upload.
                    OnPropertyChanged(nameof(IsSendButtonEnabled));
                    State = PageStateType.Default;
                }, canExecute: null);

            // Handles navigation inside rendered message content. The web view's own navigation is
            // cancelled and the URL is opened through OpenUrlAsync instead, which offers an email
            // fallback if opening fails.
            _itemNavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(async e =>
            {
                e.Cancel = true;
                await OpenUrlAsync(e.Url);
            });

            TryOpenUrlCommand = new AwaitableCommand<HdChatMessageViewModel>(async message =>
            {
                await ExceptionHandler.PerformCatchableTask(
                    performableAction: new ViewModelPerformableAction(async () =>
                        {
                            // Collects the distinct http, https or ftp URLs found in the tapped
                            // message's text.
                            var foundLinks = new Regex(
                                    @"((http|ftp|https):\/\/[\w\-_]+(\.[\w\-_]+)+([\w\-\.,@?^=%&amp;:/~\+#]*[\w\-\@?^=%&amp;/~\+#])?)",
                                    RegexOptions.Compiled | RegexOptions.IgnoreCase).Matches(message.Text)
                                .Select(match => match.Value).Distinct().ToArray();

                            string urlToOpen = null;
                            // One link opens directly; several are offered in an action sheet;
                            // with none, nothing happens.
                            if (foundLinks.Length == 1)
                            {
                                urlToOpen = foundLinks[0];
                            }
                            else if (foundLinks.Length > 1)
                            {
                                var selectedValue =
                                    await dialogService.DisplayActionSheet("Открыть ссылку", "Отмена", null, foundLinks);
                                // A result that is not one of the offered links, such as a
                                // dismissal, matches nothing, so urlToOpen stays null and nothing
                                // opens.
                                urlToOpen = foundLinks.FirstOrDefault(match => match == selectedValue);
                            }

                            if (!string.IsNullOrWhiteSpace(urlToOpen))
                            {
                                await OpenUrlAsync(urlToOpen);
                            }
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(false), pageVm: this);
            });

            // Used from the info bottom sheet. It sends the chosen text through SendMessageCommand
            // without awaiting it, then closes the sheet. SendMessageCommand is assigned below,
            // but it is only read when this command runs.
            SendMessageFromInfoCommand = BuildPageVmCommand<string>(taskFactory: async message =>
            {
                SendMessageCommand.Execute(message);
                CloseInfoButtonCommand.Execute(null);
            }, canExecute: null);

            // Connects to the hub first, with retries, and then builds and sends the message. If
            // connecting fails, ConnectAsync shows a snackbar and the send body never runs.
            SendMessageCommand = new AwaitableCommand<string>(async message =>
            {
                await ConnectAsync(async () =>
                {
                    await ExceptionHandler.PerformCatchableTask(
                            performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                            {
                                // A send with attachments but blank text gets a fixed caption as
                                // its text.
                                if (!FilePickersCollection.IsNullOrEmpty() && message.IsNullOrWhiteSpace())
                                {
                                    message = "Вложения";
                                }

                                var lastMessage = _messages?.FirstOrDefault(x => x.ChatMessageType == ChatMessageType.Message) as HdChatMessageViewModel;
                                var isSameSender =
                                    lastMessage?.Message?.From?.Equals(UserContext.Login) == true;
                                // The newest Message item is compared by age. ComposeMessage has
                                // already turned its SentAt into local time, which matches
                                // DateTime.Now.
                                var notRecentlyMessageSent = (DateTime.Now - (lastMessage?.Message?.SentAt ?? DateTime.MinValue)) >= TimeSpan.FromMinutes(1);

                                // If the newest message is the user's own and under a minute old,
                                // the send is refused until the bot answers or the minute passes.
                                // Example: the user's message is at 10:00:30; a retry at 10:01:10
                                // is 40 seconds later and is refused, while one at 10:01:31
                                // passes. With no messages, SentAt falls back to
                                // DateTime.MinValue, which is always more than a minute ago.
                                if (isSameSender && !notRecentlyMessageSent)
                                {
                                    DialogService.ShowSnackbar("Пожалуйста, дождитесь ответа от чат-бота");
                                    return;
                                }

                                var attachments = new List<DataModel.Responses.HelpDesk.Attachment>();

                                if (!FilePickersCollection.IsNullOrEmpty())
                                {
                                    // Each staged file is referenced by the id set after its
                                    // upload. IsSendButtonEnabled requires every file to be
                                    // uploaded before the button allows a send.
                                    attachments.AddRange(FilePickersCollection.Select(file =>
                                        new DataModel.Responses.HelpDesk.Attachment()
                                        {
                                            Id = file.File!.Id,
                                            Name = file.DocName,
                                            FileSize = file.File!.Size
                                        }));
                                }

                                // SentAt is in UTC here. AddMessageAsync passes the message
                                // through ComposeMessage, which converts it to local time for
                                // display and for the one-minute check.
                                var chatMessage = new ChatMessage
                                {
                                    Text = message,
                                    From = UserContext.Login,
                                    To = "Chatbot-HelpDesk",
                                    SentAt = DateTime.UtcNow,
                                    Attachments = attachments,
                                    SendAsync = true
                                };

                                BaseChatMessageResult sendMessageResult = null;
                                IsMessageSending = true;
                                try
                                {
                                    // The hub's SendMessage result decides whether the message
                                    // counts as sent. An exception leaves the result null.
                                    sendMessageResult = await _hubConnection.InvokeAsync<BaseChatMessageResult>(
                                        methodName: "SendMessage", arg1: chatMessage, cancellationToken: CancellationToken);
                                }
                                catch (Exception)
                                {
                                }

                                IsMessageSending = false;
                                // Only a confirmed send clears the editor and the staged files and
                                // shows the message locally. Otherwise the text and attachments
                                // stay in place for another try.
                                if (sendMessageResult?.IsSent == true)
                                {
                                    ChatMessage = string.Empty;
                                    FilePickersCollection?.Clear();
                                    await AddMessageAsync(chatMessage);
                                }

                                // Ends the typing state after every attempt, sending "not typing"
                                // if a "typing" signal is still outstanding.
                                ResetTyping();
                            }),
                            pageVm: this);
                });
            }, canExecute: (a) => !IsBusy && !IsMessageSending);

            // Sends the typing state as a TypingActivity whose Text is the boolean's string form.
            // AddTypingActivityAsync reads incoming activities by the same convention, comparing
            // against bool.FalseString.
            SendTypingActivityCommand = new AwaitableCommand<bool>(async isTyping =>
            {
                await ExceptionHandler.PerformCatchableTask(
                        performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                            {
                                var activity = new TypingActivity()
                                {
                                    Text = isTyping.ToString(),
                                    From = UserContext.Login,
                                    To = "Chatbot-HelpDesk",
                                    SentAt = DateTime.UtcNow,
                                    SendAsync = true
                                };
                                await _hubConnection.InvokeAsync<BaseChatMessageResult>("SendTypingActivityAsync", activity, CancellationToken);
                            }), pageVm: this);
            });

            // Raising this event tells the view to hide the info bottom sheet; the event arguments
            // are null.
            CloseInfoButtonCommand = new Command(() => { BottomSheetShouldDismissEvent?.Invoke(this, null); });

            // Handles taps on a message's button items. It is attached only to the newest message,
            // because older ones have their ItemTapCommand cleared.
            _chatMessageItemTapCommand = BuildPageVmCommand<ChatMessageItem>(taskFactory: async messageItem =>
            {
                switch (messageItem?.Type)
                {
                    case ChatMessageItemType.MultiCheckbox:
                        var lastMessage =
                            _messages.FirstOrDefault(message =>
                                    message.ChatMessageType == ChatMessageType.Message) is
                                HdChatMessageViewModel lastMessageVm
                                ? lastMessageVm
                                : null;
                        // The checked checkbox titles are joined with '©' into one reply.
                        // AddMessageAsync and AddHistoryMessages split replies on the same
                        // character to restore which boxes were ticked. Example: ticking "A" and
                        // "C" sends "A©C". With nothing ticked the joined string is empty and
                        // nothing is sent.
                        var selectedItems = lastMessage?.Checkboxes?.Where(checkbox => checkbox.IsChecked)
                            .Select(checkBox => checkBox.Title).Then(titles => string.Join('©', titles));
                        if (!string.IsNullOrEmpty(selectedItems))
                        {
                            SendMessageCommand.Execute(selectedItems);
                        }
                        break;
                    case ChatMessageItemType.Link:
                        await ExceptionHandler.PerformCatchableTask(
                            performableAction: new ViewModelPerformableAction(taskFactory: () =>
                                {
                                    // Link items open their Data directly, with a snackbar if
                                    // opening fails.
                                    return _linkHandlerService.OpenUriAsync(messageItem.Data);
                                }).IfChangePageState(false).IfShowSnackbar(false).OnFail(ex =>
                                {
                                    DialogService.ShowSnackbar("Не удалось открыть ссылку");
                                    return Task.FromResult(1);
                                }),
                            pageVm: this);
                        break;
                    case ChatMessageItemType.Text:
                        // Text items send their Data as the user's reply.
                        SendMessageCommand.Execute(messageItem.Data);
                        break;
                    // A null item also lands here, because a null type matches no case.
                    default:
                        DialogService.ShowSnackbar("Данный тип кнопки ещё не поддерживается");
                        break;
                }
            }, canExecute: messageItem => CommandCanExecute());

            // Toggles playback of an audio item through the shared player; a failure shows a
            // snackbar.
            _playAudioCommand = BuildPageVmCommand<HdAudioContentItemViewModel>(taskFactory: async audioVm =>
            {
                await ExceptionHandler.PerformCatchableTask(
                        performableAction: new ViewModelPerformableAction(taskFactory: () =>
                            {
                                return _audioPlayer.PlayPauseAsync(audioVm);
                            }).IfChangePageState(false)
                            .IfShowSnackbar(false)
                            .OnFail(ex =>
                            {
                                DialogService.ShowSnackbar("Ошибка воспроизведения аудио");
                                return Task.FromResult(1);
                            }),
                        pageVm: this);
            }, canExecute: null);

            // Seeks the shared player to the position in the event arguments; a failure shows the
            // same audio snackbar as playback.
            _seekAudioCommand = BuildPageVmCommand<SeekAudioEventArgs>(taskFactory: async seekEventArgs =>
            {
                await ExceptionHandler.PerformCatchableTask(
                        performableAction: new ViewModelPerformableAction(taskFactory: () =>
                                _audioPlayer.SeekToAsync(seekEventArgs))
                            .IfChangePageState(false)
                            .IfShowSnackbar(false)
                            .OnFail(ex =>
                            {
                                DialogService.ShowSnackbar("Ошибка воспроизведения аудио");
                                return Task.FromResult(1);
                            }),
                        pageVm: this);
            }, canExecute: null);

            // Shows a platform-specific notice (a long alert on Android, a snackbar elsewhere),
            // downloads the audio, saves it under the item's file name and opens it.
            _downloadAudioCommand = new AwaitableCommand<HdAudioContentItemViewModel>(async (audioVm) =>
            {
                await ExceptionHandler.PerformCatchableTask(
                        performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                        {
                            if (Xamarin.Essentials.DeviceInfo.Platform == DevicePlatform.Android)
                            {
                                DialogService.ShowPlatformLongAlert("Загрузка...");
                            }
                            else
                            {
                                DialogService.ShowSnackbar("Загрузка...");
                            }

                            // The download runs through the two-hour cache policy with a context
                            // built from the URL, so repeated downloads of the same URL within
                            // that time can be served from the cache.
                            var fileContent = await _policies.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                                .ExecuteAsync(
                                    (context, token) => downloadLogic.DownloadFileAsync(audioVm.Url, token),
                                    PolicyContextBuilder.DownloadFileAsyncContext(audioVm.Url),
                                    CancellationToken);

                            await fileManagerService.SaveFile(audioVm.Item.FileName, fileContent, true);
                            await fileManagerService.OpenFileAsync(audioVm.Item.FileName);
                        }).IfChangePageState(false)
                            .IfShowSnackbar(false)
                            .OnFail(ex =>
                            {
                                DialogService.ShowSnackbar("Ошибка загрузки аудио");
                                return Task.FromResult(1);
                            }),
                        pageVm: this);
            });

            // Opens an attachment: it fetches the file from the chatbot service by id and name
            // through the two-hour cache, saves it locally and opens it, with minor loading shown
            // meanwhile.
            _openFileCommand = BuildPageVmCommand<FilePickerViewModel>(taskFactory: async (item) =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(
                        performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                            {
                                var fileContent = await _policies.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                                    .ExecuteAsync(
                                        (context, token) =>
                                            _helpDeskLogic.GetFileFromChatbotAsync(item.File.Id, item.File.Filename,
                                                token),
                                        PolicyContextBuilder.GetFileFromChatbotAsyncContext(item.File.Id,
                                            item.File.Filename), CancellationToken);

                                await _fileManagerService.SaveFile(item.File.Filename, fileContent.Data, true);
                                await _fileManagerService.OpenFileAsync(item.File.Filename);
                            }).IfChangePageState(false)
                            .IfShowSnackbar(),
                        pageVm: this);
                State = PageStateType.Default;
            }, canExecute: null);

            // Opens the device's mail composer addressed to FeedbackEmail. The page is in Loading
            // state while the composer call runs.
            FeedbackTapCommand = BuildPageVmCommand(taskFactory: async () =>
            {
                State = PageStateType.Loading;
                var email = new EmailMessage()
                {
                    Subject = "Чат-бот",
                    To = new List<string>() {FeedbackEmail}
                };

                await xamarinEssentialsWrapper.ComposeAsync(email);
                State = PageStateType.Default;
            }, canExecute: null);

            _messages = new ObservableCollection<IChatMessage>();
            // The editor's enabled state depends on the newest message, so every change to the
            // collection re-raises it.
            _messages.CollectionChanged += (s, e) => { OnPropertyChanged(nameof(IsEditorEnabled)); };

            FilePickersCollection = new ObservableCollection<FilePickerViewModel>();
            // Registers this view model with the hub proxy as a subscriber for incoming messages
            // and activities.
            _hubConnection.SubscribeForReceiveMessageEvent(this);
            // Closing or reconnecting clears any loading state left by the reconnect attempt.
            _hubConnection.OnClose = (e) =>
            {
                State = PageStateType.Default;
                return Task.CompletedTask;
            };
            _hubConnection.OnReconnect = (e) =>
            {
                State = PageStateType.Default;
                return Task.CompletedTask;
            };
            // The page shows minor loading while reconnecting. If the failure is an HTTP error
            // whose message contains "Unauthorized", the token is refreshed so a later attempt can
            // authenticate; refresh errors are only logged.
            _hubConnection.OnReconnecting = (ex) =>
            {
                State = PageStateType.MinorLoading;
                if (ex is HttpRequestException {Message: { }} httpEx && httpEx.Message.Contains("Unauthorized"))
                {
                    return RefreshTokenAsync();
                }

                return Task.CompletedTask;

                async Task RefreshTokenAsync()
                {
                    try
                    {
                        await ExceptionHandler.RefreshTokenAsync(null);
                    }
                    catch (Exception refreshException)
                    {
                        DebuggerService.Log(refreshException, ".ctor");
                    }
                }
            };
            // Adds the info toolbar button that opens the bottom sheet.
            SetToolbarItems();

            // Skip(1) drops the value WhenAnyValue emits on subscription. The first change after
            // idle sends "typing" once. Throttle then waits for five seconds without changes and
            // sends "not typing", unless ResetTyping has already done so, which the Where filter
            // checks. Example: keystrokes at 0s, 1s and 2s send true at 0s and false at about 7s.
            this
                .WhenAnyValue(viewModel => viewModel.ChatMessage)
                .Skip(1)
                .Do(a =>
                {
                    if (!_isTyping)
                    {
                        _isTyping = true;
                        SendTypingActivityCommand.Execute(_isTyping);
                    }
                })
                .Throttle(TimeSpan.FromSeconds(5), RxApp.MainThreadScheduler)
                .Where(a => _isTyping)
                .Select(a => _isTyping = false)
                .InvokeCommand(SendTypingActivityCommand);
        }

        /// <summary>
        /// Reconnects to the hub when the app resumes. ConnectAsync handles its own failures with a
        /// snackbar.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            await ConnectAsync();
        }

        /// <summary>
        /// Connects on every appearance, but loads the conversation only the first time the page
        /// appears.
        /// </summary>
        public override async Task OnAppearing()
        {
            await ConnectAsync();
            if (PageDidAppear)
            {
                return;
            }

            State = PageStateType.MinorLoading;
            await ExceptionHandler.PerformCatchableTask(
                performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                    {
                        // A null conversation means none exists yet, so one is created with the
                        // whole-hour part of the device's UTC offset (+05:30 gives 5). Otherwise
                        // each message is added in turn, and each goes to the top, so the last one
                        // enumerated ends up newest on screen.
                        var conversation = await _helpDeskLogic.GetConversationAsync(CancellationToken);
                        if (conversation == null)
                        {
                            await _helpDeskLogic.CreateConversationAsync(DateTimeOffset.Now.Offset.Hours, CancellationToken);
                        }
                        else
                        {
                            foreach (var message in conversation)
                            {
                                await AddMessageAsync(message);
                            }
                        }

                        // Paging is enabled before the first load-more, which fetches history
                        // older than the current conversation. When a new conversation has just
                        // been created there are no messages, and Last throws, which is reported
                        // by LoadMoreCommand's OnFail. Page commands refuse to run while the
                        // page is loading, so the loading state ends first.
                        State = PageStateType.Default;
                        IsLoadMoreEnabled = true;
                        LoadMoreCommand.Execute(null);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false)
                    .OnFail(ex =>
                    {
                        DialogService.ShowSnackbar("Не удалось подключиться к чату");
                        return Task.FromResult(1);
                    }),
                pageVm: this);
            // Reached after a failed load as well, so the page never stays in minor loading.
            State = PageStateType.Default;
            await base.OnAppearing();
        }

        /// <summary>
        /// Stops audio whenever this page is popped.
        /// </summary>
        public override async Task OnPopped()
        {
            await base.OnPopped();
            await _audioPlayer.PauseAndStopAsync();
        }

        public override async Task OnPushed()
        {
            await base.OnPushed();
            // Stops audio when another page is pushed over this one.
            await _audioPlayer.PauseAndStopAsync();
        }

        /// <summary>
        /// Builds the single toolbar item, a black-tinted info icon whose command raises
        /// BottomSheetShouldAppearEvent.
        /// </summary>
        private void SetToolbarItems()
        {
            var iconInfoImage = AppSvgImage.IcInfo;
            iconInfoImage.SetTintColor(Color.Black);
            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(iconInfoImage) {Command = new Command(() => { BottomSheetShouldAppearEvent?.Invoke(this, null); })}
            };
        }

        /// <summary>
        /// Applies an incoming typing activity on the main thread under the collection lock. A Text
        /// equal to "False", in any case, removes the indicator. Otherwise an indicator is inserted
        /// at index 0 unless one is already present, so there is never more than one.
        /// </summary>
        private Task AddTypingActivityAsync(TypingActivity activity)
        {
            return _xamarinEssentialsMainThreadWrapper.InvokeOnMainThreadAsync(() =>
            {
                return ExceptionHandler.PerformCatchableTask(
                    performableAction: new ViewModelPerformableAction(taskFactory: () =>
                    {
                        return ChangeCollectionAsync(action: () =>
                        {
                            if (activity.Text?.Equals(bool.FalseString, StringComparison.OrdinalIgnoreCase) == true)
                            {
                                return RemoveTypingAsync();
                            }

                            if (_messages.Any(message => message.ChatMessageType == ChatMessageType.Typing))
                            {
                                return Task.CompletedTask;
                            }
                            activity.SentAt = activity.SentAt.ToLocalTime();
                            _messages.Insert(0, new HdTypingActivityViewModel(activity));
                            return Task.CompletedTask;
                        });
                    }).IfShowSnackbar(false).IfChangePageState(false), pageVm: this);
            });
        }

        /// <summary>
        /// Adds one message on the main thread under the collection lock, and links it to the
        /// previous newest message. throwOnError marks hub deliveries: for those, a failure is
        /// raised to the caller and a ServiceLink is opened. History loaded in OnAppearing and
        /// local sends pass false.
        /// </summary>
        private async Task AddMessageAsync(ChatMessage newMessage, bool throwOnError = false)
        {
            var isAdded = await _xamarinEssentialsMainThreadWrapper.InvokeOnMainThreadAsync(
                funcTask: () =>
                {
                    return ExceptionHandler.PerformCatchableTask(
                        performableAction: new ViewModelPerformableAction(taskFactory: () =>
                        {
                            return ChangeCollectionAsync(action: async () =>
                            {
                                // Only the user's own messages have bare URLs wrapped into anchors
                                // before display.
                                if (newMessage.From?.Equals(UserContext.Login) == true && !string.IsNullOrEmpty(newMessage.Text))
                                {
                                    newMessage.Text = GetTextWithHideHyperlinks(newMessage.Text);
                                }
                                var message = ComposeMessage(newMessage);
                                if (_messages.FirstOrDefault(x =>
                                        x.ChatMessageType == ChatMessageType.Message) is
                                    HdChatMessageViewModel lastMessageVm)
                                {
                                    // The previous newest message stops being last and loses its
                                    // tap command, so its buttons no longer respond. The new
                                    // message keeps a reference to it.
                                    lastMessageVm.IsLast = false;
                                    lastMessageVm.ItemTapCommand = null;
                                    message.PreviousMessage = lastMessageVm.Message;
                                    // When the previous message offered checkboxes, the new
                                    // reply's text is split on '©' to tick the titles the user
                                    // chose; for example, "A©C" ticks A and C.
                                    if (lastMessageVm.Message.CheckboxItems?.Any() == true)
                                    {
                                        var selectedItems = message.Message.Text?.Split("©");
                                        lastMessageVm.Checkboxes?.Where(checkbox => selectedItems?.Contains(checkbox.Title ?? string.Empty) == true)
                                            .ForEach(checkbox => checkbox.IsChecked = true);
                                    }
                                }

                                // The keyboard is closed only once the page has appeared and only
                                // when the new message brings its own items to tap.
                                if (PageDidAppear && newMessage.ChatItems?.Any() == true)
                                {
                                    _platformKeyboardService.CloseKeyboard();
                                }

                                // IndexOf(null) is -1 when there is no typing indicator, which
                                // gives index 0. With an indicator at 0 the message goes to index
                                // 1, keeping the indicator on top.
                                _messages.Insert(
                                    index: _messages.IndexOf(_messages.FirstOrDefault(x =>
                                        x.ChatMessageType == ChatMessageType.Typing)) + 1,
                                    item: message);

                                // A message whose IsMy is false ends the current typing indicator.
                                if (!message.IsMy)
                                {
                                    await RemoveTypingAsync();
                                }

                                // A message with a ServiceLink opens that link when it arrives
                                // through the hub (throwOnError), with no tap needed. Messages of
                                // the conversation loaded on first appearance do not open theirs.
                                if (throwOnError && !string.IsNullOrEmpty(newMessage.ServiceLink))
                                {
                                    State = PageStateType.MinorLoading;
                                    await ExceptionHandler.PerformCatchableTask(
                                        performableAction: new ViewModelPerformableAction(taskFactory: () =>
                                            {
                                                return _linkHandlerService.OpenUriAsync(newMessage.ServiceLink);
                                            }).IfChangePageState(false).IfShowSnackbar(false),
                                        pageVm: this);
                                    State = PageStateType.Default;
                                }
                            });
                        }).IfShowSnackbar(false).IfChangePageState(false), pageVm: this);
                });

            // isAdded is false when the catchable task failed. Only hub deliveries turn that into
            // an exception.
            if (!isAdded && throwOnError)
            {
                throw new Exception("Unable to handle new message");
            }
        }

        /// <summary>
        /// Removes the typing indicator if there is one; when there is none, TryRemove receives
        /// null.
        /// </summary>
        private Task RemoveTypingAsync()
        {
            _messages.TryRemove(_messages.FirstOrDefault(message => message.ChatMessageType == ChatMessageType.Typing));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Opens a URL through the link handler. If that fails, OnFailSendEmailAsync is given the
        /// error with a subject and a body that quotes the URL.
        /// </summary>
        private Task OpenUrlAsync(string url)
        {
            return ExceptionHandler.PerformCatchableTask(
                performableAction: new ViewModelPerformableAction(taskFactory: () =>
                    {
                        return _linkHandlerService.OpenUriAsync(url);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false),
                pageVm: this,
                customActionOnFail: ex =>
                {
                    return OnFailSendEmailAsync(ex, "Чат-бот от Сервис Хаба.", $"Вы пытались открыть эту ссылку в приложении: {url}");
                });
        }

        /// <summary>
        /// Appends a page of older history. Each message's tap command is cleared, and each message
        /// is chained to its newer neighbour so the neighbour's PreviousMessage and checkbox ticks
        /// are set.
        /// </summary>
        private void AddHistoryMessages(IEnumerable<ChatMessage> messages)
        {
            // Sorting by SentAt descending puts the batch in the same newest-first order as the
            // list.
            var pageViewModels = messages.OrderByDescending(message => message.SentAt)
                .Select(message => ComposeMessage(message)).ToArray();
            // Walks the batch from its oldest item (the highest index) to its newest (index 0).
            for (var i = pageViewModels.Count() - 1; i >= 0; i--)
            {
                var currentMessage = pageViewModels.ElementAt(i);
                currentMessage.ItemTapCommand = null;
                currentMessage.IsLast = false;
                // The newer neighbour is the next item in the batch. For the batch's newest item,
                // ElementAtOrDefault(-1) yields null, so the oldest message already shown is used
                // instead. Example: a batch sorted [C, B, A] links A into B, B into C, and C into
                // the oldest shown message.
                var previousMessage = pageViewModels.ElementAtOrDefault(i - 1) ?? Messages.Last(message =>
                    message.ChatMessageType == ChatMessageType.Message) as HdChatMessageViewModel;
                previousMessage.PreviousMessage = currentMessage.Message;
                if (currentMessage.Message.CheckboxItems?.Any() != true)
                {
                    continue;
                }

                // Which boxes of the current message were ticked is read from its newer
                // neighbour's reply text, split on '©'.
                var selectedItems = previousMessage.Message.Text?.Split("©");
                currentMessage.Checkboxes?.Where(checkbox =>
                        selectedItems?.Contains(checkbox.Title ?? string.Empty) == true)
                    .ForEach(checkbox => checkbox.IsChecked = true);
            }

            // The batch goes after everything shown, because all of it is older.
            _messages.AddRange(pageViewModels);
        }

        /// <summary>
        /// Wraps a ChatMessage for display. It converts SentAt to local time in place on the passed
        /// object. Attachments become read-only, viewable file items that open through
        /// _openFileCommand, and every message gets the shared tap, navigation and audio commands.
        /// </summary>
        private HdChatMessageViewModel ComposeMessage(ChatMessage message)
        {
            message.SentAt = message.SentAt.ToLocalTime();
            return new HdChatMessageViewModel(message, UserContext.Login, attachment =>
                new HdFileActionItemViewModel(_fileUploadService, _fileManagerService, DebuggerService)
                {
                    File = new UploadedFileModel(attachment.Name, "remote", attachment.FileSize)
                    {
                        Id = attachment.Id
                    },
                    OpenFileCommand = _openFileCommand,
                    IsEditable = false,
                    IsViewable = true,
                    DialogService = DialogService
                })
            {
                ItemTapCommand = _chatMessageItemTapCommand,
                NavigatingCommand = _itemNavigatingCommand,
                DownloadAudioCommand = _downloadAudioCommand,
                PlayAudioCommand = _playAudioCommand,
                SeekAudioCommand = _seekAudioCommand
            };
        }

        /// <summary>
        /// The removal callback given to each staged FilePickerViewModel. A file already uploaded
        /// is deleted on the server first, and a refused delete throws. A file still uploading is
        /// only dropped locally. OnFail also removes the item, so a failed delete never leaves it
        /// staged.
        /// </summary>
        private async Task EditDocumentAsync(FilePickerViewModel fieldItemVm)
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(
                    performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                        {
                            if (fieldItemVm.File == null)
                            {
                                return;
                            }

                            if (fieldItemVm.IsUploaded &&
                                !await _helpDeskLogic.DeleteFileFromChatbotAsync(fieldItemVm.File.Id, CancellationToken))
                            {
                                throw new LogicException(LogicExceptionType.BadRequest, "Не удалось удалить файл");
                            }

                            FilePickersCollection.Remove(fieldItemVm);
                            fieldItemVm.File = null;
                        }).IfChangePageState(false)
                        .IfShowSnackbar(false)
                        .OnFail(ex =>
                        {
                            FilePickersCollection.Remove(fieldItemVm);
                            fieldItemVm.File = null;
                            DialogService.ShowSnackbar(
                                ex is UploadFileException uploadFileException
                                    ? uploadFileException.ChooseAndUploadErrorMessage
                                    : "Не удалось удалить файл");
                            return Task.FromResult(1);
                        }),
                    pageVm: this);

            OnPropertyChanged(nameof(IsSendButtonEnabled));
            State = PageStateType.Default;
        }

        /// <summary>
        /// Sends "not typing" only if a "typing" signal is outstanding, so repeated calls send
        /// nothing more.
        /// </summary>
        private void ResetTyping()
        {
            if (_isTyping)
            {
                _isTyping = false;
                SendTypingActivityCommand.Execute(_isTyping);
            }
        }

        /// <summary>
        /// Reached when the staged sizes plus the new file reach or pass the cap; a total of
        /// exactly 20 MiB is refused too. Files with no File count as zero. A null collection makes
        /// the lifted comparison false.
        /// </summary>
        private bool CheckSizeLimitReached(long newFileSize) =>
            FilePickersCollection?.Sum(x => x.File?.Size ?? 0) >= MAXIMUM_FILES_SIZE - newFileSize;

        /// <summary>
        /// Starts the hub connection under the retry policy and then runs actionOnConnect. If
        /// connecting still fails, a snackbar is shown and the action is skipped.
        /// </summary>
        private Task ConnectAsync(Func<Task> actionOnConnect = null)
        {
            return ExceptionHandler.PerformCatchableTask(
                    performableAction: new ViewModelPerformableAction(taskFactory: async () =>
                        {
                            await _policies.Get<IAsyncPolicy>("WaitAndRetry3TimesExp")
                                .ExecuteAsync(token => _hubConnection.StartAsync(token), CancellationToken);
                            if (actionOnConnect != null)
                            {
                                await actionOnConnect();
                            }
                        })
                        .IfChangePageState(false)
                        .IfShowSnackbar(false)
                        .OnFail(ex =>
                        {
                            DialogService.ShowSnackbar("Не удалось подключиться к чату");
                            return Task.CompletedTask;
                        }),
                    pageVm: this);
        }

        /// <summary>
        /// The first alternative matches whole anchors, which are returned unchanged. Bare http,
        /// https or ftp URLs become anchors whose href is the URL, whose text is a fixed label and
        /// whose target is _blank.
        /// </summary>
        private string GetTextWithHideHyperlinks(string messageText)
        {
            var preparedText = Regex
                .Replace(messageText, "<a.*?<\\/a>|(http|ftp|https):\\/\\/([\\w_-]+)([\\w.,@?^=%&:\\/~+#-]*[\\w@?^=%&\\/~+#-])",
                    (Match match) =>
                    {
                        return match.Value.StartsWith('<') ? match.Value : $"<a href=\"{match.Value}\" target=\"_blank\">ссылка</a>";
                    });
            return preparedText;
        }

        /// <summary>
        /// Runs a collection change under _locker and always releases the lock, even if the action
        /// throws.
        /// </summary>
        private async Task ChangeCollectionAsync(Func<Task> action)
        {
            await _locker.WaitAsync();
            try
            {
                await action();
            }
            finally
            {
                _locker.Release();
            }
        }

        protected override Task Dispose(bool disposing)
        {
            return Task.Run(() =>
            {
            });
        }
    }
}
