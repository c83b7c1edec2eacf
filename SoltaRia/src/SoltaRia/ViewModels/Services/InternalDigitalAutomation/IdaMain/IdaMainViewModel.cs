/*
 * Drives the main page of an internal ideas section, with a menu of tiles, a static info list, a
 * toolbar info button and a list of downloadable files. The constructor wires every command and
 * builds the fixed collections. It also adds the toolbar, so bindings exist before the page shows.
 * On the first appearance the file list is fetched from the logic layer and wrapped in file-picker
 * view models that share one open-file command. Opening a file fetches its bytes through a caching
 * policy, writes them to local storage and opens the saved copy. The info bottom sheet is shown
 * and hidden only by raising events for the view to handle.
 */
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.InternalDigitalAutomation;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Interfaces;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using Polly;
using Polly.Registry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.IdaMain
{
    public class IdaMainViewModel : PageVM, IBaseBottomSheetAppearHandler, IBaseBottomSheetDismissHandler
    {
        /// <summary>
        /// Policy registry looked up by name when opening a file, so file downloads run through a
        /// shared caching policy instead of always calling the logic layer.
        /// </summary>
        private readonly IReadOnlyPolicyRegistry<string> _policyRegistries;

        public ICommand OpenInfoCommand { get; }
        public ICommand CloseInfoButtonCommand { get; }

        private readonly ICommand _menuItemTapCommand;
        private readonly IIdaLogic _idaLogic;
        private readonly IFileUploadService _fileUploadService;
        private readonly IFileManagerService _fileManagerService;
        private readonly ICommand _openFileCommand;

        /// <summary>
        /// Menu titles double as routing keys, because the tap command switches on a tile's Title,
        /// so editing one of these strings changes both the label and the routing.
        /// </summary>
        private const string MY_IDEAS = "Мои идеи";
        private const string BANK_OF_IDEAS = "Банк идей";
        private const string NEWS = "Новости";
        private const string FEEDBACK = "Обратная связь";
        private const string FAQS = "Вопросы и ответы";
        /// <summary>
        /// Backs IsLoadingFiles, which is true only while LoadFilesAsync is fetching the list,
        /// separate from the page State.
        /// </summary>
        private bool _isLoadingFiles;

        private System.Collections.ObjectModel.ObservableCollection<FilePickerViewModel> _filesAboutCollection = new System.Collections.ObjectModel.ObservableCollection<FilePickerViewModel>();

        /// <summary>
        /// Raised by OpenInfoCommand and CloseInfoButtonCommand, so the view can show or hide the
        /// info sheet without this view model touching it.
        /// </summary>
        public event EventHandler? BottomSheetShouldAppearEvent;
        public event EventHandler? BottomSheetShouldDismissEvent;
        public bool IsLoadingFiles
        {
            get => _isLoadingFiles;
            set => SetProperty(ref _isLoadingFiles, value);
        }
        public System.Collections.ObjectModel.ObservableCollection<FilePickerViewModel> FilesAboutCollection
        {
            get => _filesAboutCollection;
            set => SetProperty(ref _filesAboutCollection, value);
        }

        public IdaMainViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IFileUploadService fileUploadService, IFileManagerService fileManagerService,
            IIdaLogic idaLogic, NavigationExtensions navigationExtensions, IReadOnlyPolicyRegistry<string> policyRegistries, IPlatformFileManagerService platformFileManagerService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _idaLogic = idaLogic;
            _fileUploadService = fileUploadService;
            _fileManagerService = fileManagerService;

            _policyRegistries = policyRegistries;

            State = PageStateType.Default;

            OpenInfoCommand = new Command(() =>
            {
                BottomSheetShouldAppearEvent?.Invoke(this, EventArgs.Empty);
            });

            CloseInfoButtonCommand = new Command(() => BottomSheetShouldDismissEvent?.Invoke(this, EventArgs.Empty));

            // One command instance is shared by every file item, and the tapped
            // FilePickerViewModel arrives as the parameter.
            _openFileCommand = this.BuildPageVmCommand<FilePickerViewModel>(async item =>
            {
                // State is set by hand around the handler, because IfChangePageState(false) below
                // keeps the exception handler from changing it.
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // Items built in LoadFilesAsync always hold an IdaFileModel, so for them this
                    // cast yields the server id needed for the download.
                    var fileId = (item.File as IdaFileModel)!.Id;
                    var filePath = Path.Combine(platformFileManagerService.ApplicationDownloadDirectory, item.File.Filename);
                    // A local file with the same name is deleted before saving, so the copy that
                    // gets opened is the one just fetched.
                    if (File.Exists(filePath))
                    {
                        _fileManagerService.DeleteFile(filePath);
                    }

                    // The Context string is the operation key for the policy, built per file: file
                    // id 42 gives "GetFileAsync&id=42&service=iDA". Each file therefore gets its
                    // own key, and the page's CancellationToken is passed through to GetFileAsync.
                    var result = await _policyRegistries.Get<IAsyncPolicy>(PolicyTypes.Cache2Hours.ToString())
                            .ExecuteAsync(
                                    (context, token) => _idaLogic.GetFileAsync(fileId, token),
                                    new Context($"GetFileAsync&id={fileId}&service=iDA"),
                                    CancellationToken);

                    // The file is saved under its display filename and then opened by that same
                    // name, so the save has to finish before the open call.
                    await _fileManagerService.SaveFile(item.File.Filename, result.Data, false);
                    await _fileManagerService.OpenFileAsync(item.File.Filename);

                }).IfChangePageState(false).IfShowSnackbar(true), this);
                State = PageStateType.Default;

            });

            // Routes a tapped tile by comparing its Title with the constants above. A title with
            // no matching case navigates nowhere, and State still returns to Default.
            _menuItemTapCommand = this.BuildPageVmCommand<ColoredMenuItemViewModel>(async item =>
            {
                State = PageStateType.MinorLoading;
                switch (item.Title)
                {
                    case NEWS:
                        await NavigationService.NavigateAsync(PageType.IdaNewsPage, addToNavStack: true);
                        break;
                    case BANK_OF_IDEAS:
                        await NavigationService.NavigateAsync(PageType.IdaBankOfIdeasPage, addToNavStack: true);
                        break;
                    case FAQS:
                        await NavigationService.NavigateAsync(PageType.IdaFaqsPage, addToNavStack: true);
                        break;
                    case FEEDBACK:
                        // Feedback reuses the generic request form with a fixed template id and
                        // passes a callback for when the request is created.
                        await NavigationService.NavigateAsync(PageType.NewRequestPage, new NewRequestVMLink
                        {
                            TemplateId = 189081,
                            OnSuccessCreation = async () =>
                            {
                                // After a request is created the success page is pushed, then the
                                // pages between it and IdaMainPage are removed, so going back
                                // lands on this page and not on the finished form.
                                await NavigationService.NavigateAsync(PageType.RequestCreatedSuccessPage, new RequestCreatedSuccessVMLink
                                {
                                    ButtonText = "Назад",
                                    SuccessTitle = "Заявка успешно подана"
                                }, addToNavStack: true);
                                navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.IdaMainPage);
                            }
                        }, addToNavStack: true);
                        break;
                    case MY_IDEAS:
                        await NavigationService.NavigateAsync(PageType.IdaMyIdeasPage, addToNavStack: true);
                        break;
                }
                State = PageStateType.Default;
            });
            // Each tile shares _menuItemTapCommand, so the Title values here must match the switch
            // cases exactly for navigation to work.
            MenuItemsCollection = new List<ColoredMenuItemViewModel>
            {
                new ColoredMenuItemViewModel
                {
                    Title = MY_IDEAS,
                    Description = "Добавляйте свои идеи, редактируйте, следите за статусом",
                    Image = AppPNGImage.IcEmojiLightBulb,
                    Color = AppColor.PaleTwo,
                    TapCommand = _menuItemTapCommand
                },
                new ColoredMenuItemViewModel
                {
                    Title = BANK_OF_IDEAS,
                    Description = "Смотрите идеи коллег и оставляйте комментарии",
                    Image = AppPNGImage.IcEmojiClassicalBuilding,
                    Color = AppColor.LightGreen,
                    TapCommand = _menuItemTapCommand
                },
                new ColoredMenuItemViewModel
                {
                    Title = NEWS,
                    Description = "Читайте новости сообщества iDA ",
                    Image = AppPNGImage.IcEmojiNewspaper,
                    Color = AppColor.IceBlue,
                    TapCommand = _menuItemTapCommand
                },
                new ColoredMenuItemViewModel
                {
                    Title = FAQS,
                    Description = "Ознакомьтесь с информацией про iDA и задавайте свои вопросы",
                    Image = AppPNGImage.IcEmojiThinkingFace,
                    Color = AppColor.Tutu,
                    TapCommand = _menuItemTapCommand
                },
                new ColoredMenuItemViewModel
                {
                    Title = FEEDBACK,
                    Description = "Пишите об ошибках и предложениях",
                    Image = AppPNGImage.IcEmojiSpeechBalloon,
                    Color = AppColor.VeryLightPink,
                    TapCommand = _menuItemTapCommand
                }
        };

        // Fixed text for the info bottom sheet. Each entry is a title, a description and an icon.
        InfoAboutCollection = new List<ShowAllItemViewModel>
            {
                new ShowAllItemViewModel("Цель программы","Внутренняя digital’изация PELTEMEX для снижения трудоемкости бизнес-процессов", AppPNGImage.IcEmojiDirectHit),
                new ShowAllItemViewModel("Управление программой","Управляющий комитет программы iDA (Президент и Вице-Президенты) и команда iDA", AppPNGImage.IcEmojiEyes),
                new ShowAllItemViewModel("Период реализации","2018–2023 гг", AppPNGImage.IcEmojiThreeOClock),
                new ShowAllItemViewModel("Скоуп проектов программы iDA","Количественные и качественные бизнес-кейсы по автоматизации внутренних БП со снижением трудозатрат", AppPNGImage.IcEmojiMagnifier)
            };

            // Called last, after OpenInfoCommand is assigned, because the toolbar button binds to
            // that command.
            SetToolbarItems();
        }
        public IEnumerable<ColoredMenuItemViewModel> MenuItemsCollection { get; }
        public IEnumerable<ShowAllItemViewModel> InfoAboutCollection { get; }
        public override async Task OnAppearing()
        {
            // Once PageDidAppear is true, later appearances return here, so the file list is
            // fetched only on the first appearance.
            if (PageDidAppear)
                return;

            LoadFilesAsync();

            await base.OnAppearing();
        }

        /// <summary>
        /// Fetches file metadata and replaces FilesAboutCollection as a whole. Errors go to the
        /// exception handler with IfChangePageState(false), so only IsLoadingFiles marks the
        /// progress.
        /// </summary>
        private async Task LoadFilesAsync()
        {
            IsLoadingFiles = true;
            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Each returned entry supplies an Id, Name and Size, which are copied into an
                // IdaFileModel tagged "remote".
                var filesInfo = await _idaLogic.GetFilesAsync(CancellationToken);

                var files = new List<FilePickerViewModel>();
                foreach (var file in filesInfo)
                {
                    // Items are view-only (IsEditable false, IsViewable true), and every item gets
                    // the shared _openFileCommand for opening.
                    files.Add(new FilePickerViewModel(_fileUploadService, _fileManagerService, DebuggerService)
                    {
                        IsEditable = false,
                        IsViewable = true,
                        File = new IdaFileModel(file.Id, file.Name, "remote", file.Size),
                        DialogService = DialogService,
                        OpenFileCommand = _openFileCommand
                    });
                }

                // The new collection is assigned through the property setter, so bound views get a
                // change notification. If the fetch throws, this line is skipped and the previous
                // collection stays.
                FilesAboutCollection = files.ToObservableCollection();
            }).IfChangePageState(false).IfShowSnackbar(true), this);
            // Runs after the handled action finishes, whether it worked or failed, so the loading
            // indicator is cleared either way.
            IsLoadingFiles = false;
        }

        private void SetToolbarItems()
        {
            var infoIcon = AppSvgImage.IcInfo;

            // The shared icon instance is tinted black before it is put into the single toolbar
            // item.
            infoIcon.SetTintColor(Color.Black);

            ToolbarItems = new System.Collections.ObjectModel.ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(infoIcon)
                {
                    // The toolbar's only button opens the info sheet through OpenInfoCommand.
                    Command = OpenInfoCommand
                }
            };
        }
    }
}
