/*
 * Lists the files handed over by the previous page and sends them on to QR-code printing. Prepare
 * fills FilesCollection from a PrintFileUploadVmLink. Tapping a row opens that file through the
 * file manager service. PrintCommand passes every file to the PrintQrScanner page and takes this
 * page off the navigation stack. Leaving the page, by the back command or the hardware back
 * button, needs a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Print;

public class PrintFileUploadViewModel : PageVM
{
    #region Commands

    public ICommand FileTapCommand { get; }

    public ICommand PrintCommand { get; }

    #endregion

    #region Collections

    /// <summary>
    /// Only AddFiles fills this collection. PrintCommand sends its File models in collection order.
    /// </summary>
    public ObservableCollection<FilePickerViewModel> FilesCollection { get; } = new();

    #endregion

    #region Constructors

    public PrintFileUploadViewModel(
        IMessagingCenter messagingCenter,
        IPrintLogic printLogic,
        IFileManagerService fileManagerService,
        INavigationService navigationService,
        IDialogService dialogService,
        IDebuggerService debuggerService,
        IAnalyticsService analyticsService)
        : base(navigationService, dialogService, debuggerService, analyticsService)
    {
        State = PageStateType.Default;

        // MinorLoading is set around the open call. IfChangePageState(false) keeps the exception
        // handler from changing State, and State goes back to Default after the wrapped action
        // returns.
        FileTapCommand = this.BuildPageVmCommand<FilePickerViewModel>(async viewModel =>
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                await fileManagerService.OpenFileAsync(viewModel.File.FilePath);
            }).IfChangePageState(false).IfShowSnackbar(), this);

            State = PageStateType.Default;
        });


        PrintCommand = BuildPageVmCommand(async () =>
        {
            State = PageStateType.MinorLoading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // The current page is taken before navigating. After NavigateAsync the current
                // page would be the scanner. Removing this page stops back from the scanner from
                // returning here.
                var nowPage = navigationService.GetCurrentPage();
                // ToList takes a snapshot of the files at tap time, so later changes to
                // FilesCollection do not reach the scanner page.
                await navigationService.NavigateAsync(PageType.PrintQrScanner,
                    new PrintVmLink(FilesCollection.Select(viewModel => viewModel.File).ToList()));

                nowPage.Navigation.RemovePage(nowPage);
            }).IfChangePageState(false).IfShowSnackbar(), this);

            State = PageStateType.Default;
        });

        NavigateBackCommand = BuildPageVmCommand(async () =>
        {
            // The noun is singular for zero or one file and plural for two or more. A false result
            // keeps the user on the page. Any other result navigates back.
            if (await DialogService.DisplayModernAlertAsync(null, "Отменить печать",
                    $"Вы уверены, что хотите отменить печать {(FilesCollection.Count <= 1 ? "файла" : "файлов")}?",
                    "Да, отменить", "Назад") is false)
            {
                return;
            }

            await NavigationService.NavigateBackAsync();
        });
    }

    #endregion

    #region Public

    public override void Prepare(object parameter)
    {
        base.Prepare(parameter);

        // A null parameter or one of any other type throws ArgumentException, and no files are
        // added.
        var linkModel = parameter as PrintFileUploadVmLink;

        if (linkModel is null)
        {
            throw new ArgumentException(nameof(PrintFileUploadVmLink));
        }

        AddFiles(linkModel.Files);
    }

    public override bool OnBackButtonPressed()
    {
        // Returning true marks the hardware back press as handled, so it always goes through the
        // confirmation dialog.
        NavigateBackCommand.Execute(null);

        return true;
    }

    #endregion

    #region Public methods

    public void AddFiles(IEnumerable<UploadedFileModel> files)
    {
        // Files are appended, not replaced, so repeated calls add duplicate rows. Each row's view
        // model is built with null constructor arguments and only File set.
        FilesCollection.AddRange(files.Select(file => new FilePickerViewModel(null, null, null)
        {
            File = file
        }));
    }

    #endregion
}
