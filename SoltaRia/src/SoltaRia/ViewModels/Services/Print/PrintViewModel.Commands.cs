/*
 * Wires the print page's commands to the upload, navigation and dialog services, and keeps the
 * computed CanPrint flag notifying. Adding a file is gated on CanSendRequests and printing on
 * CanPrint. Tapping a job toggles its check mark. Deleting a job asks for confirmation first.
 * Printing and deleting show minor loading while their guarded action runs, then restore Default
 * or NoData depending on whether jobs remain.
 */
using System;
using System.Linq;
using DynamicData;
using DynamicData.Binding;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using IDialogService = TalvoNex.Core.Services.Interfaces.IDialogService;

namespace SoltaRia.ViewModels.Services.Print
{
    public partial class PrintViewModel
    {
        private void SetupCommands(IDialogService dialogService, INavigationService navigationService, IFileUploadService fileUploadService)
        {
            RefreshCommand = CreateCommand(() => () => RefreshAsync(false));
            AddFileCommand = CreateCommand(() => () => ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var uploadedFile = await fileUploadService.UploadFile(FilePickType.File, 
                        false, Config.Print.MAX_FILE_LENGTH,
                        Config.Print.SUPPORTED_FILE_EXTENSIONS);

                // A null result means no file was picked or accepted, so nothing is opened.
                if (uploadedFile != null)
                    await navigationService.NavigateAsync(PageType.PrintFileUpload,
                        new PrintFileUploadVmLink(uploadedFile), true);
            }).IfChangePageState(false).IfShowSnackbar(true), this), this.WhenAnyValue(vm => vm.CanSendRequests));
            JobTapCommand = CreateCommand(() => 
                (PrintJobItemViewModel viewModel) => viewModel.IsChecked = !viewModel.IsChecked);

            PrintCommand = CreateCommand(() => async () =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(() =>
                    navigationService.NavigateAsync(PageType.PrintQrScanner, new PrintVmLink(JobCollection
                        .Where(job => job.IsChecked)
                        .Select(job => job.Id)
                        .ToList()), true)).IfChangePageState(false).IfShowSnackbar(true), this);
                State = GetDefaultState();
            }, this.WhenAnyValue(vm => vm.CanPrint));
            DeleteJobCommand = CreateCommand(() => async (PrintJobItemViewModel viewModel) =>
            {
                if (await dialogService.DisplayModernAlertAsync(null,
                        viewModel.DocName,
                        "Удалить документ из очереди печати?",
                        "Удалить", "Отмена"))
                {
                    State = PageStateType.MinorLoading;
                    await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        await _printLogic.DeletePrintJobAsync(viewModel.Id, CancellationToken);
                        // Reached only when the server delete did not throw, so a failed delete
                        // keeps the row visible.
                        JobCollection.Remove(viewModel);
                    }).IfChangePageState(false).IfShowSnackbar(true), this);
                    State = GetDefaultState();
                }
            });

            // CanPrint is computed and has no setter, so adding, removing or clearing jobs must
            // raise its change notification by hand.
            JobCollection.CollectionChanged += (_, _) => OnPropertyChanged(nameof(CanPrint));

            // Collection events alone miss a job's IsChecked flipping in place; this catches those
            // toggles so the print button updates.
            JobCollection.ToObservableChangeSet()
                .WhenPropertyChanged(job => job.IsChecked)
                .Subscribe(_ => OnPropertyChanged(nameof(CanPrint)));
        }
    }
}
