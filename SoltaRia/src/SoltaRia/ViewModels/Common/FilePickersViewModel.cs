/*
 * Keeps a list of file pickers that grows as files are chosen, with one empty picker left for
 * adding the next file. Each picker sends taps to EditDocumentAsync. On an empty picker it asks
 * the upload service for a camera shot, photo, video or file and checks the total size limit. It
 * then stores the file on that picker and inserts a new empty picker at the top. Tapping a picker
 * that already holds a file clears it. Failures clear the tapped picker and show a snackbar.
 * GetPickedFiles returns only the pickers that hold a file.
 */
using DynamicData;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Services.Interfaces;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Common
{
    public class FilePickersViewModel : BaseViewModel
    {
        #region fields&properties

        private readonly IFileUploadService _fileUploadService;
        private readonly IFileManagerService _fileManagerService;
        private readonly IDialogService _dialogService;
        private readonly IDebuggerService _debuggerService;
        private readonly IExceptionHandler _exceptionHandler;
        /// <summary>
        /// Button text given to every picker created here, both the first one and each one inserted
        /// later.
        /// </summary>
        private readonly string _buttonText;

        /// <summary>
        /// Надо ли показ кнопку "Добавление файла"
        /// </summary>
        public bool HasAddButton { get; set; } = true;

        /// <summary>
        /// Ограничение на размер всех загружаемых файлов в Mb. По умолчанию - 30Mb.
        /// </summary>
        public long MaximumFilesSizeMbytes { get; set; } = 30;

        public bool IsFileSizeLimitVisible { get; set; }

        public ObservableCollection<FilePickerViewModel> FilePickersCollection { get; }

        #endregion fields&properties

        public FilePickersViewModel(
            IDialogService dialogService,
            IExceptionHandler exceptionHandler,
            IDebuggerService debuggerService,
            IFileUploadService fileUploadService,
            IFileManagerService fileManagerService,
            string buttonText = null)
        {
            _fileUploadService = fileUploadService;
            _fileManagerService = fileManagerService;
            _dialogService = dialogService;
            _debuggerService = debuggerService;
            _exceptionHandler = exceptionHandler;
            _buttonText = buttonText;

            // The list starts with exactly one empty picker, whose edit delegate routes its taps
            // back to EditDocumentAsync.
            FilePickersCollection = new ObservableCollection<FilePickerViewModel>
            {
                new FilePickerViewModel(
                      fileUploadService,
                      fileManagerService,
                      debuggerService,
                      editDocDelegate: EditDocumentAsync)
                {
                    ButtonText = _buttonText,
                    UnsuccessfulAction = new Command(() =>
                        dialogService.ShowSnackbar("Не удалось выбрать файл")),
                    DialogService = dialogService,
                }
            };
        }

        /// <summary>
        /// Получить выбранные файли из коллекции
        /// </summary>
        public IEnumerable<FilePickerViewModel> GetPickedFiles()
        {
            // Returns a list of only the pickers holding a file, so the empty add picker is never
            // included.
            return FilePickersCollection?
                .Where(x => x.File is not null)
                .ToList();
        }

        private bool IsReachesLimit(long newFileSize)
        {
            var sumSize = FilePickersCollection?.Sum(x => x.File?.Size ?? 0);
            // The limit is converted to bytes and the new file's size is subtracted. With the
            // default 30 MB and a new file of 1,000,000 bytes, maxSize is 31,457,280 − 1,000,000 =
            // 30,457,280. The limit counts as reached when the files already held total at least
            // that, so reaching it exactly also fails.
            var maxSize = MaximumFilesSizeMbytes * 1024 * 1024 - newFileSize;
            return sumSize >= maxSize;
        }

        private Task EditDocumentAsync(FilePickerViewModel fieldItemVm)
        {
            return _exceptionHandler.PerformCatchableTaskOutOfVmContextAsync(
                new ViewModelPerformableAction(
                    async () =>
                    {
                        if (fieldItemVm.File is not null)
                        {
                            // The tapped picker holds a file, so this finds some other empty
                            // picker. The tapped one is removed only if such a picker exists,
                            // which keeps at least one empty picker to add from.
                            if (FilePickersCollection?.Any(x => x.File is null) == true)
                                FilePickersCollection.Remove(fieldItemVm);

                            fieldItemVm.File = null;
                            return;
                        }

                        var file = await _fileUploadService.UploadFile(
                            FilePickType.Camera
                           | FilePickType.Photo
                           | FilePickType.Video
                           | FilePickType.File);

                        // If the pick is cancelled, nothing changes.
                        if (file is null)
                            return;

                        //Проверка на общий лимит размера всех прикрепленных файлов.
                        if (IsReachesLimit(file.Size))
                            throw new UploadFileException($"Превышен лимит по общему объёму загружаемых файлов - {MaximumFilesSizeMbytes} Мб");


                        fieldItemVm.File = file;
                        fieldItemVm.IsEditable = true;

                        // A new empty picker goes in at index 0 with the same settings as the
                        // first one, so the add slot stays at the top of the list.
                        FilePickersCollection.Insert(0, new FilePickerViewModel(_fileUploadService, _fileManagerService,
                            _debuggerService, EditDocumentAsync)
                        {
                            ButtonText = _buttonText,
                            UnsuccessfulAction = new Command(() =>
                                _dialogService.ShowSnackbar("Не удалось выбрать файл")),
                            DialogService = _dialogService,
                        });
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(false)
                    .OnFail(ex =>
                    {
                        // Any failure, including the size limit exception above, leaves the tapped
                        // picker empty. An upload exception shows its own message; any other error
                        // shows the generic text.
                        fieldItemVm.File = null;

                        _dialogService.ShowSnackbar(ex is UploadFileException uploadFileException
                            ? uploadFileException.ChooseAndUploadErrorMessage
                            : "Не удалось выбрать файл");
                        return Task.FromResult(1);
                    }));
        }
    }
}
