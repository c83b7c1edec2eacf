/*
 * Attachment step of idea creation: the user picks files one at a time and the chosen files are
 * put on the idea when the step saves. FilePickersCollection always starts with one empty picker
 * at index 0. Every successful pick inserts a fresh empty picker at the top. Each picker reports
 * taps back through EditFileAsync, which either uploads a file into that picker or clears it.
 * UpdateField reads the chosen files from disk into IdaIdea.FilesToAdd, and finishing the step
 * sends the idea to moderation.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DataModel.Common;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using NavigationExtensions = SoltaRia.Services.NavigationExtensions;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea
{
    public class IdaAttachFilesToIdeaViewModel : BaseIdaCreateStageVm
    {
        private readonly IFileUploadService _fileUploadService;
        private readonly IFileManagerService _fileManagerService;

        /// <summary>
        /// Each entry holds at most one picked file; entries whose File is null are empty slots for
        /// the next pick.
        /// </summary>
        [Reactive] public ObservableCollection<FilePickerViewModel> FilePickersCollection { get; set; }

        public IdaAttachFilesToIdeaViewModel(INavigationService navigationService, IDialogService dialogService,
                                             IDebuggerService debuggerService, IAnalyticsService analyticsService,
                                             IIdaLogic idaLogic, NavigationExtensions navigationExtensions,
                                             IFileUploadService fileUploadService,
                                             IFileManagerService fileManagerService)
            : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic, navigationExtensions)
        {
            State = PageStateType.Default;

            _fileUploadService = fileUploadService;
            _fileManagerService = fileManagerService;

            FilePickersCollection = new ObservableCollection<FilePickerViewModel>();
            // The seed picker gets EditFileAsync as its callback, so every later change to the
            // list goes through that method.
            FilePickersCollection.Insert(0, new FilePickerViewModel(fileUploadService, _fileManagerService, DebuggerService, EditFileAsync)
            {
                UnsuccessfulAction = new Command(() => DialogService.ShowSnackbar("Не удалось выбрать файл")),
                DialogService = DialogService,
            });
        }

        /// <summary>
        /// The base result is ignored: this is the last step, so it always saves the idea with
        /// Moderation status and returns true.
        /// </summary>
        protected override async Task<bool> CreateIdeaOrNavigateToNextStageAsync()
        {
            await base.CreateIdeaOrNavigateToNextStageAsync();

            await CreateOrUpdateIdeaAsync(DataModel.Enums.InternalDigitalAutomation.IdaIdeaStatusType.Moderation);

            return true;
        }

        /// <summary>
        /// FilesToAdd stays null rather than an empty list when no picker holds a file. For
        /// example, three pickers with two files give a two-item list.
        /// </summary>
        protected override void UpdateField()
        {
            var filesToAdd = FilePickersCollection?.Any(x => x.File != null) == true
                ? new System.Collections.Generic.List<FileModelByteArray>()
                : null;

            FilePickersCollection?.Where(f => f.File != null).ForEach(filePicker =>
            {
                filesToAdd.Add(new FileModelByteArray()
                {
                    Name = filePicker.DocName,
                    Data = System.IO.File.ReadAllBytes(filePicker.File.FilePath)
                });
            });

            IdaIdea.FilesToAdd = filesToAdd;
        }

        private Task EditFileAsync(FilePickerViewModel fieldItemVm)
        {
            // A tap on a filled picker clears it, and a tap on an empty one starts a pick.
            async Task Action()
            {
                if (fieldItemVm.File is not null)
                {
                    // The picker is dropped only if another empty picker exists, so one empty slot
                    // always stays visible.
                    if (FilePickersCollection?.Any(x => x.File is null) == true)
                        FilePickersCollection.Remove(fieldItemVm);

                    fieldItemVm.File = null;
                    return;
                }

                var result = await _fileUploadService.UploadFile();

                // A null result is treated as a cancelled pick and leaves the list unchanged.
                if (result == null)
                    return;

                fieldItemVm.File = result;

                // A new empty picker goes to the top so the user can attach another file.
                FilePickersCollection.Insert(0, new FilePickerViewModel(_fileUploadService, _fileManagerService, DebuggerService, EditFileAsync)
                {
                    UnsuccessfulAction = new Command(() => DialogService.ShowSnackbar("Не удалось выбрать файл")),
                    DialogService = DialogService
                });
            }

            async Task FailAction(Exception ex)
            {
                fieldItemVm.File = null;
                // An UploadFileException supplies its own message; any other error gets the
                // generic snackbar text.
                DialogService.ShowSnackbar(ex is UploadFileException
                    ? ((UploadFileException) ex).ChooseAndUploadErrorMessage
                    : "Не удалось выбрать файл");

                await Task.CompletedTask;
            }

            // Page state and the handler's own snackbar are turned off, so a failure only shows
            // FailAction's message and the page stays usable.
            var action = new ViewModelPerformableAction(Action)
                        .IfChangePageState(false)
                        .IfShowSnackbar(false)
                        .OnFail(FailAction);

            return ExceptionHandler.PerformCatchableTask(action, this);
        }
    }
}
