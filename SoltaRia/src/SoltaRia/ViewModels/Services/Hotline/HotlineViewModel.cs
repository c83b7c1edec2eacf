/*
 * A contact form that builds and sends an email to one of three receiver kinds: Developers,
 * Hotline or Brownie. Prepare must run first, since it sets ReceiverType, and the title, topic
 * mode, picker list and recipient all branch on that value. OnAppearing sets up the topic field
 * and file pickers once. In selectable modes, PickTopicCommand opens a picker page whose callback
 * writes the chosen topic back. SendEmailCommand checks the topic and text before calling
 * SendEmailAsync, and the FillFields override sets the sender, recipients, subject prefix and
 * attachments on the shared Email object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Hotline
{
    public class HotlineViewModel : BaseHotlineViewModel
    {
        private readonly IDirectoryLogic2 _directoryLogic2;
        private readonly IFileUploadService _fileUploadService;
        private readonly IFileManagerService _fileManagerService;
        private readonly IDialogService _dialogService;
        private readonly IDebuggerService _debuggerService;
        private readonly IMobileApplicationConfigService _mobileApplicationConfigService;
        
        /// <summary>
        /// Placeholder shown as Topic before a pick in selectable modes. It is not blank, so a
        /// selectable topic's validity is judged by TopicColor, not by Topic.
        /// </summary>
        private const string CHOOSE_TEXT = "Выбрать";
        
        /// <summary>
        /// Picker items for every receiver except Developers. In practice this means Hotline,
        /// because Brownie never opens the picker.
        /// </summary>
        private readonly List<string> _subjects;
        /// <summary>
        /// Picker items offered only when ReceiverType is Developers.
        /// </summary>
        private readonly List<string> _ourMtssubjects;

        /// <summary>
        /// Sentinel meaning "no topic chosen". While TopicColor equals it, a selectable topic
        /// counts as unset. TopicCallBackDelegate replaces it with Navy after a pick.
        /// </summary>
        private readonly Color _notSelectedTopicColor;

        private bool _isSelectableTopic;
        private Color _topicColor;
        private string _topic;
        private bool _isAdditionalTextVisible;
        private bool _isAnonymously;
        private bool _anonimityEnabled;

        public ICommand PickTopicCommand { get; }
        public ICommand CanPickDestinationCommand { get; }
        public ICommand ShowPersonalDataProcessingAgreementCommand { get; }
        
        public HotlineViewModel(INavigationService navigationService, 
            IDialogService dialogService, 
            IDebuggerService debuggerService, 
            IEmailLogic emailLogicService, 
            IAnalyticsService analyticsService,
            IDirectoryLogic2 directoryLogic2,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService,
            IMobileApplicationConfigService mobileApplicationConfigService) 
            : base(navigationService, dialogService, debuggerService, emailLogicService, analyticsService)
        {
            _notSelectedTopicColor = AppColor.CloudyBlue;

            _subjects = new List<string>
            {
                "Нарушения в области антимонопольного законодательства",
                "Нарушения в области условий труда",
                "Нарушения в сфере прав человека на рабочем месте",
                "Нарушения в области защиты окружающей среды",
                "Нарушения в области антикоррупции",
                "Нарушения в сфере конфликта интересов",
                "Нарушения при использовании инсайдерской информации",
                "Нарушения в области интеллектуальной собственности",
                "Нарушения в области информационной безопасности, включая конфиденциальную информацию и персональные данные",
                "Нарушения в сфере экономической безопасности, включая закупки",
                "Иные нарушения",
            };

            _ourMtssubjects = new List<string>{
                "Приложение \"вылетает\"/не запускается",
                "Проблемы со входом ",
                "Ошибки в тексте/опечатки",
                "Пожелания и идеи",
                "Другое"
            };

            _directoryLogic2 = directoryLogic2;
            _fileUploadService = fileUploadService;
            _fileManagerService = fileManagerService;
            _dialogService = dialogService;
            _debuggerService = debuggerService;
            _mobileApplicationConfigService = mobileApplicationConfigService;
                

            // Builds a fresh link each time and opens a static title/description page showing the
            // consent text.
            ShowPersonalDataProcessingAgreementCommand = BuildPageVmCommand(async () =>
            {
                var linkModel = new TitleDescriptionVMLink
                {
                    Description = "Направляя обращение на «Единую горячую линию», Вы свободно, своей волей и в своем " +
                        "интересе, выражаете конкретное, сознательное согласие Публичному акционерному обществу «Условная " +
                        "Компания» (000000, г. Город, ул. Примерная, д. 1) (далее по тексту – Оператор) на обработку " +
                        "персональных данных, указанных в настоящей форме, в целях всестороннего и объективного рассмотрения " +
                        "Вашего обращения.\n" +
                        "Обработка Ваших персональных данных может осуществляться с использованием средств автоматизации " +
                        "или без использования таковых средств, путем совершения следующих действий (операций) и (или) " +
                        "совокупности следующих действий (операций) – сбор, запись, систематизация, накопление, хранение, " +
                        "уточнение (обновление, изменение), извлечение, использование, передачу (предоставление, доступ), обезличивание," +
                        " блокирование, удаление, уничтожение персональных данных.\n" +
                        "В рамках достижения заявленных целей обработки персональных данных, Оператор вправе поручить обработку" +
                        " персональных данных Обществу с ограниченной ответственностью «Образцовый Аудит» (000000, г. Город, ул. Образцовая" +
                        ", д. 2).\n" +
                        "Настоящее согласие предоставляется со дня отправки обращения и действует до момента достижения заявленных" +
                        " целей обработки персональных данных. Настоящее согласие может быть досрочно отозвано субъектом персональных " +
                        "данных путем предоставления Оператору соответствующего письменного заявления в соответствии с законодательством " +
                        "Российской Федерации.",
                    Title = "Согласие на обработку ПДн"
                };

                await NavigationService.NavigateAsync(PageType.TitleDescriptionPage, linkModel);
            });


            SendEmailCommand = BuildPageVmCommand(async () =>
            {
                // The subject is copied before validation, so it holds the typed or picked topic.
                // For Hotline, FillFields prefixes it with "mbl_".
                Email.Subject = Topic;
                // Same topic rule as IsFormValid. Example: Brownie with a blank address fails the
                // first clause. Hotline still showing the placeholder with the sentinel color
                // fails the second.
                if ((!IsSelectableTopic && string.IsNullOrWhiteSpace(Topic)) ||
                    (IsSelectableTopic && TopicColor == _notSelectedTopicColor))
                {
                    // Brownie's topic is free text, so its prompt asks the user to enter a topic.
                    // The picked modes ask the user to choose one.
                    DialogService.ShowSnackbar(ReceiverType == ContactWithTypes.Brownie ? "Введите тему" : "Выберите тему");
                    return;
                }

                // The editor text is read only after the topic passes, and a blank body stops the
                // send.
                Email.Text = EditorText;

                if (string.IsNullOrWhiteSpace(Email.Text))
                {
                    DialogService.ShowSnackbar("Введите содержание письма");
                    return;
                }

                await SendEmailAsync();
            });

            PickTopicCommand = new Command(async () =>
            {
                var linkModel = new PickerPageVMLink
                {
                    Title = "Тема"
                };

                if(ReceiverType == ContactWithTypes.Developers)
                {
                    linkModel.Items = _ourMtssubjects;
                }
                else
                {
                    linkModel.Items = _subjects;
                }

                // Subscribes on the new link. The picker raises the event with the tapped
                // PickerActionItemViewModel as sender.
                linkModel.CallBackEvent += TopicCallBackDelegate;

                await NavigationService.NavigateAsync(PageType.HotlinePickerPage, linkModel);
            });

            // Set last, so IsFormValid starts false for selectable topics until a pick replaces
            // the color.
            TopicColor = _notSelectedTopicColor;
        }


        #region == Properties ==
        public bool IsSelectableTopic
        {
            get { return _isSelectableTopic; }
            set
            {
                SetProperty(ref _isSelectableTopic, value);
            }
        }

        public bool IsAnonymously
        {
            get => _isAnonymously;
            set => SetProperty(ref _isAnonymously, value);
        }

        /// <summary>
        /// Raises IsFormValid as well, because validity depends on Topic. There is no equality
        /// check, so setting the same value still notifies.
        /// </summary>
        public string Topic
        {
            get { return _topic; }
            set
            {
                _topic = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsFormValid));
            }
        }

        /// <summary>
        /// Like Topic, this also notifies IsFormValid, since for selectable topics the color is the
        /// selection flag.
        /// </summary>
        public Color TopicColor
        {
            get { return _topicColor;  }
            set
            {
                _topicColor = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsFormValid));
            }
        }

        public bool IsAdditionalTextVisible
        {
            get { return _isAdditionalTextVisible; }
            set
            {
                SetProperty(ref _isAdditionalTextVisible, value);
            }
        }

        /// <summary>
        /// The setter is private. Only OnAppearing's Hotline branch sets it to true.
        /// </summary>
        public bool AnonymityEnabled
        {
            get => _anonimityEnabled;
            private set => SetProperty(ref _anonimityEnabled, value);
        }
        
        /// <summary>
        /// Written by Prepare; its default applies if Prepare gets another parameter type.
        /// </summary>
        public ContactWithTypes ReceiverType { get; set; }
        
        [Reactive]
        public FilePickersViewModel FilePickers { get; set; }

        /// <summary>
        /// Example: Hotline after a pick gives Navy ≠ sentinel and non-blank text, so true. Brownie
        /// with an empty address is false whatever the text.
        /// </summary>
        public bool IsFormValid =>
            ((!IsSelectableTopic && !string.IsNullOrWhiteSpace(Topic)) ||
            (IsSelectableTopic && TopicColor != _notSelectedTopicColor))
            && !string.IsNullOrWhiteSpace(EditorText);
        #endregion

        /// <summary>
        /// Only a ContactWithTypes parameter updates ReceiverType and TitleText. Any other
        /// parameter leaves both unchanged.
        /// </summary>
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is ContactWithTypes)
            {
                var receiver = (ContactWithTypes) parameter;
                ReceiverType = receiver;
                
                // Maps each of the three receiver kinds to its page title.
                TitleText = ReceiverType switch
                {
                    ContactWithTypes.Brownie => "Домовой",
                    ContactWithTypes.Hotline => "Единая горячая линия",
                    ContactWithTypes.Developers => "Связь с разработчиками"
                };
            }
        }

        public override async Task OnAppearing()
        {
            // Skips setup once PageDidAppear is true, so returning from the picker does not reset
            // Topic to the placeholder and lose the pick.
            if(PageDidAppear)
            {
                return;
            }

            State = PageStateType.Loading;
            
            switch (ReceiverType)
            {
                case ContactWithTypes.Developers:
                    IsSelectableTopic = true;
                    IsAdditionalTextVisible = false;
                    Topic = CHOOSE_TEXT;
                    break;
                
                case ContactWithTypes.Hotline:
                    IsSelectableTopic = true;
                    IsAdditionalTextVisible = true;
                    AnonymityEnabled = true;
                    Topic = CHOOSE_TEXT;
                    break;

                case ContactWithTypes.Brownie:
                    // Brownie's topic is the user's address, loaded here. It can come back empty
                    // or null, and SendEmailCommand then rejects it.
                    Topic = await GetUserAddress();
                    IsSelectableTopic = false;
                    IsAdditionalTextVisible = false;
                    break;
            }
            
            // The file pickers are built once per first appearance. FillFields reads them, so
            // FillFields depends on this having run.
            FilePickers = new FilePickersViewModel(_dialogService, ExceptionHandler, _debuggerService, _fileUploadService, _fileManagerService, null);
            
            State = PageStateType.Default;

            await base.OnAppearing();
        }

        protected override void FillFields()
        {
            // An anonymous send overrides the sender with the configured anonymous address.
            // Otherwise Email.From is left as it was.
            if (IsAnonymously)
            {
                Email.From = _mobileApplicationConfigService.Configuration.EmailAddresses.HotlineAnonymousEmail;
            }
            switch (ReceiverType)
            {
                case ContactWithTypes.Developers:
                    Email.To = new List<string> { "developers@company.example" };
                    // Developer mails get device and app details appended after the user's text.
                    Email.Text = Email.Text + Environment.NewLine + GetAppAndDeviceInfo();
                    break;
                case ContactWithTypes.Brownie:
                    Email.To = new List<string> { "facilities@company.example" };
                    break;
                case ContactWithTypes.Hotline:
                    Email.To = new List<string> { "hotline@company.example" };
                    Email.Subject = $"mbl_{Email.Subject}";
                    break;
            }

            var pickedFiles = FilePickers.GetPickedFiles();

            // Each attachment gets a new GUID name plus the part after the last dot: "scan.pdf"
            // becomes "<guid>.pdf", and "scan" becomes "<guid>.scan". A null DocName leaves a
            // trailing dot. A null or empty list sets Attachments to null.
            Email.Attachments = pickedFiles is not null && pickedFiles.Any()
                ? pickedFiles
                    .Select(filePicker => new KeyValuePair<string, byte[]>(
                        $"{Guid.NewGuid()}.{filePicker.DocName?.Split('.')?.LastOrDefault()}",
                        filePicker.File.FileContent))
                    .ToList()
                : null;
        }

        /// <summary>
        /// Editor edits change half of the validity rule, so bound UI re-evaluates IsFormValid.
        /// </summary>
        protected override void OnEditorTextChanged()
        {
            OnPropertyChanged(nameof(IsFormValid));
        }
        
        /// <summary>
        /// The base class's exception handler wraps the fetch. On failure the address stays empty,
        /// and a null user yields null. The method sets Loading itself and restores Default
        /// afterwards.
        /// </summary>
        private async Task<string> GetUserAddress()
        {
            State = PageStateType.Loading;

            var address = string.Empty;
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var user = await _directoryLogic2.GetUserDetailsAsync(CancellationToken);
                address = user?.Address;
            }), this);

            State = PageStateType.Default;

            return address;
        }

        private void TopicCallBackDelegate(object sender, EventArgs e)
        {
            // The sender must be a PickerActionItemViewModel, or this cast throws.
            var selectedItem = ((PickerActionItemViewModel)sender).Item;

            Topic = selectedItem;
            // Switching away from the sentinel color is what marks the topic as chosen.
            TopicColor = AppColor.Navy;
            // Email.Subject is set here too; SendEmailCommand copies Topic into it again before
            // sending.
            Email.Subject = selectedItem;

            OnPropertyChanged(nameof(IsFormValid));
        }
        
        /// <summary>
        /// Builds four lines: manufacturer/model, OS, app version and screen size in pixels.
        /// </summary>
        private string GetAppAndDeviceInfo()
        {
            var sb = new StringBuilder();
            sb.AppendLine($"Phone brand / model: {DeviceInfo.Manufacturer} / {DeviceInfo.Model}");
            sb.AppendLine($"Phone OS: {DeviceInfo.Platform} {DeviceInfo.Version}");
            sb.AppendLine($"App version: {Config.AppVersion}");
            sb.AppendLine($"Screen: {DeviceDisplay.MainDisplayInfo.Width} x {DeviceDisplay.MainDisplayInfo.Height}");
            return sb.ToString();        
        }
    }

    /// <summary>
    /// Wraps one picker string. ItemTapCommand is settable so the picker page can give every item
    /// the same command.
    /// </summary>
    public class PickerActionItemViewModel : BaseViewModel
    {
        public PickerActionItemViewModel(string item)
        {
            Item = item;
        }

        public string Item { get; }

        public ICommand ItemTapCommand { get; set; }
    }
}
