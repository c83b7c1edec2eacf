/*
 * Runs a web page for a service desk blueprint whose address is built from the link given to
 * Prepare, and reacts to its navigations and its JSON callbacks. Navigations that NeedCancel
 * rejects are handed to the link handler, which can download a file through the service desk logic
 * into the downloads directory and open it. Callbacks either report a created request, which
 * offers to open it or to go back, or deliver a file as base64, which is saved and opened. Paths
 * of files written successfully go into a shared bag, and OnPopped deletes those still on disk
 * when the page is left.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Definitions.Extensions;
using DataModel.Responses.ServiceDesk;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk
{
  public class ServiceDeskBlueprintViewModel : BaseSendEmailPageVm
  {
    private readonly IFileManagerService _fileManagerService;
    private readonly IPermissionsService _permissionsService;
    private readonly IPlatformFileManagerService _platformFileManagerService;

    /// <summary>
    /// Values matched against the callback's Action; any other value, or a callback that cannot be
    /// parsed, shows the unsupported-template snackbar.
    /// </summary>
    private const string REQUEST_SUCCESSFULLY_CREATED = "requestSuccessfullyCreated";
    private const string FILE_SUCCESSFULLY_DOWNLOADED = "fileSuccessfullyDownloaded";

    /// <summary>
    /// May hold the same path twice; OnPopped applies Distinct and skips paths no longer on disk.
    /// </summary>
    private readonly ConcurrentBag<string> _savedFiles = new();

    /// <summary>
    /// Set only in Prepare. Source tolerates a null link through ?. but the request-created dialog
    /// reads it directly.
    /// </summary>
    private ServiceDeskBlueprintVmLink _link;
    [Reactive]
    public WebViewLoadingState LoadingState { get; set; }

    public ServiceDeskBlueprintViewModel(INavigationService navigationService,
                                          IDialogService dialogService,
                                          IDebuggerService debuggerService,
                                          IAnalyticsService analyticsService,
                                          NavigationExtensions navigationExtensions,
                                          ILinkHandlerService linkHandlerService,
                                          IEmailLogic emailLogicService,
                                          IFileManagerService fileManagerService,
                                          IPlatformFileManagerService platformFileManagerService,
                                          IPermissionsService permissionsService,
                                          IServiceDeskLogic serviceDeskLogic,
                                          ExceptionHandlerHelper exceptionHandlerHelper)
                                          : base(navigationService,
                                                 dialogService,
                                                 debuggerService,
                                                 analyticsService,
                                                 emailLogicService)
    {
      // Stays Loading until OnAppearing or PageStateCommand switches it to Default.
      State = PageStateType.Loading;
      _permissionsService = permissionsService;
      _platformFileManagerService = platformFileManagerService;
      _fileManagerService = fileManagerService;

      // Reuses PageStateCommand so Source is re-announced, then clears the pull-to-refresh flag.
      RefreshCommand = new Command(() =>
      {
        PageStateCommand.Execute(null);
        IsRefreshing = false;
      });

      PageStateCommand = new Command(() =>
      {
        // Raising a change for an unchanged Source makes bindings read it again.
        OnPropertyChanged(nameof(Source));
        State = PageStateType.Default;
      });

      WebViewNavigatingCommand = new AwaitableCommand<WebNavigatingEventArgs>(async navArg =>
      {
        // Acts only on navigations already marked cancelled that carry a URL. Failures of the link
        // handler are reported through OnFailSendEmailAsync with the URL in the body instead of a
        // snackbar.
        if (navArg.Cancel && !navArg.Url.IsNullOrWhiteSpace())
        {
          await ExceptionHandler.PerformCatchableTask(
                      new ViewModelPerformableAction(() => linkHandlerService.HandleUriAsync(navArg.Url, HandleUrlWithTemplateAsync, CancellationToken))
                                        .IfChangePageState(false)
                                        .IfShowSnackbar(false),
                      this,
                      ex => OnFailSendEmailAsync(ex, "ServiceDesk от Наш PELTEMEX.", $"Вы пытались открыть эту ссылку в приложении: {navArg.Url}"));
          // HandleUrlWithTemplateAsync switches to MinorLoading, so the state is put back here
          // whether or not it succeeded.
          State = PageStateType.Default;
        }
      });

      CallbackCommand = new AwaitableCommand<string>(async data =>
      {
        // Null or unparsable data gives a null model, whose null Action falls to the default
        // branch.
        var callbackData = data?.DeserializeOrDefault<ServiceDeskCallbackModel>();

        switch (callbackData?.Action)
        {
          case REQUEST_SUCCESSFULLY_CREATED:
            await OnRequestSuccessfullyCreatedAsync(callbackData);
            break;
          case FILE_SUCCESSFULLY_DOWNLOADED:
            await SaveFile(callbackData);
            break;
          default:
            DialogService.ShowSnackbar("Данный тип шаблона не поддерживается в текущей версии приложения");
            break;
        }
      });

      // NotLoaded is filtered out so the initial value cannot overwrite State; any unmapped state
      // keeps the current State.
      this.WhenAnyValue(viewModel => viewModel.LoadingState)
          .Where(state => state != WebViewLoadingState.NotLoaded)
          .Subscribe(state => State = state switch
          {
            WebViewLoadingState.Started => PageStateType.MinorLoading,
            WebViewLoadingState.Finished => PageStateType.Default,
            WebViewLoadingState.Fails => PageStateType.AppError,
            WebViewLoadingState.FailsByInternet => PageStateType.NoInternet,
            _ => State
          });

      // The download callback inspects the response and returns the stream to write into, or null;
      // it also fills the captured filePath, fileName and shouldThrow, which are read once
      // DownloadFileAsync returns.
      async Task HandleUrlWithTemplateAsync(string url)
      {
        State = PageStateType.MinorLoading;

        string filePath = null;
        string fileName = null;
        var shouldThrow = false;
        try
        {
          await serviceDeskLogic.DownloadFileAsync(url, async response =>
                                 {
                                   return await ExceptionHandler.PerformCatchableTask(
                                           new ViewModelPerformableAction<Stream>(async () =>
                                                                         {
                                                                           // A non-200 status or a missing Content-Disposition
                                                                           // file name sets shouldThrow, so the LogicException
                                                                           // is raised after the download, outside this wrapper
                                                                           // that shows no snackbar.
                                                                           if (response?.StatusCode is not HttpStatusCode.OK ||
                                                                               response.Content?.Headers?.ContentDisposition?.FileName is not { } originalFileName)
                                                                           {
                                                                             shouldThrow = true;

                                                                             return null as Stream;
                                                                           }

                                                                           // Refused permissions return null without setting
                                                                           // shouldThrow; filePath stays null, so nothing is
                                                                           // recorded or opened.
                                                                           if (!await CheckPermissionsAsync())
                                                                           { return null; }

                                                                           // Quotes are trimmed and any directory part dropped,
                                                                           // so a header name of "docs/report.pdf" in quotes
                                                                           // becomes service_desk_temp_file_report.pdf inside
                                                                           // the downloads directory.
                                                                           fileName = $"service_desk_temp_file_{Path.GetFileName(originalFileName.Trim('"'))}";
                                                                           filePath = Path.Combine(_platformFileManagerService.ExternalDownloadsDirectory, fileName);

                                                                           return _platformFileManagerService.OpenFileStream(filePath);
                                                                         })
                                                         .IfChangePageState(false)
                                                         .IfShowSnackbar(false),
                                           this);
                                 },
                                 true,
                                 CancellationToken);
        }
        catch
        {
          // filePath is still null if the failure came before a name was chosen; DeleteFile
          // ignores that.
          DeleteFile(filePath);
          throw;
        }

        if (shouldThrow)
        { throw new LogicException(); }

        // filePath is set only when the response was accepted and permissions were granted.
        if (!filePath.IsNullOrEmpty())
        {
          _savedFiles.Add(filePath);
          await _platformFileManagerService.OpenFile(fileName, filePath);
        }
      }

      async Task OnRequestSuccessfullyCreatedAsync(ServiceDeskCallbackModel callbackData)
      {
        // Confirming means opening the new request; cancelling uses the link's return text, or "На
        // главную" when it has none.
        var shouldOpenApplication = await DialogService.DisplayModernAlertAsync(AppPNGImage.ImageEmojiOpenMailboxWithRaisedFlag,
                                                                                "Заявка создана",
                                                                                null,
                                                                                "В заявку",
                                                                                _link.ReturnButtonText ?? "На главную");
        if (!shouldOpenApplication)
        {
          // The link's ReturnAction, when present, replaces the default refresh-and-go-back.
          await (_link.ReturnAction ?? new Func<Task>(ReturnToServiceDeskAsync)).Invoke();
          return;
        }

        State = PageStateType.MinorLoading;

        // On failure the page still leaves through the return action; only a LogicException
        // produces a snackbar, since the wrapper's own snackbar is off.
        await ExceptionHandler.PerformCatchableTask(
                    new ViewModelPerformableAction(() => OpenApplicationAsync(callbackData))
                                          .IfChangePageState(false)
                                          .IfShowSnackbar(false)
                                          .OnFail(async ex =>
                                          {
                                            await (_link.ReturnAction ?? new Func<Task>(ReturnToServiceDeskAsync)).Invoke();
                                            if (ex is LogicException logicException)
                                            { exceptionHandlerHelper.ShowSnackbarByLogicException(logicException); }
                                          }),
                    this);

        State = PageStateType.Default;
      }

      async Task OpenApplicationAsync(ServiceDeskCallbackModel callbackData)
      {
        // The callback's Payload is passed as is to identify the request.
        var applicationResponse = await serviceDeskLogic.GetApplicationAsync(callbackData.Payload, CancellationToken);

        await NavigationService.NavigateAsync(PageType.ServiceDeskApplicationDetail, new ServiceDeskApplicationVmLink(applicationResponse), true, true);
        // Runs only after navigation to the detail page succeeded.
        RefreshServiceDeskMainPage();
      }

      Task ReturnToServiceDeskAsync()
      {
        RefreshServiceDeskMainPage();
        return NavigationService.NavigateBackAsync(true);
      }

      void RefreshServiceDeskMainPage()
      {
        navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.ServiceDesk);
        // Asks the navigation extensions to remove pages down to the ServiceDesk page, then sends
        // the message that its items should be refreshed.
        MessagingCenter.Instance.Send("ServiceDeskMainItemsShouldBeRefreshedSender", "ServiceDeskMainItemsShouldBeRefreshed");
      }
    }

    public ICommand CallbackCommand { get; }
    public ICommand RefreshCommand { get; }
    /// <summary>
    /// The query is appended verbatim: BlueprintId 42 with Query "?a=1" gives base +
    /// "root-mobile/blueprints/42?a=1". A null link leaves both parts empty.
    /// </summary>
    public string Source => $"{Config.ServiceDeskBlueprintBaseUrl}root-mobile/blueprints/{_link?.BlueprintId}{_link?.Query}";

    [Reactive]
    public bool IsRefreshing { get; set; }

    public override Func<WebNavigatingEventArgs, bool> NeedCancel => NeedCancelImpl;

    public override async Task OnAppearing()
    {
      // Only the first appearance resets State and calls the base.
      if (PageDidAppear)
      { return; }

      State = PageStateType.Default;
      await base.OnAppearing();
    }

    public override async Task OnPopped()
    {
      if (!_savedFiles.IsNullOrEmpty())
      {
        // Deletions run in parallel on the thread pool, each in its own catchable wrapper so one
        // failure does not stop the rest; the base OnPopped runs after all finish.
        await Task
                  .WhenAll(_savedFiles
                            .Distinct()
                            .Where(filePath => File.Exists(filePath))
                            .Select(filePath => ExceptionHandler.PerformCatchableTask(
                                                new ViewModelPerformableAction(() => Task.Run(() => _fileManagerService.DeleteFile(filePath)))
                                                                .IfChangePageState(false)
                                                                .IfShowSnackbar(false),
                                                this))
                            .ToList());
      }
      await base.OnPopped();
    }

    public override void Prepare(object parameter)
    {
      base.Prepare(parameter);
      // Any parameter that is not a ServiceDeskBlueprintVmLink, null included, throws.
      _link = parameter as ServiceDeskBlueprintVmLink ?? throw new ArgumentException(nameof(parameter));
    }

    /// <summary>
    /// Returns true, meaning cancel, unless the URL starts with Source, contains Config.Authority
    /// or contains "blob" anywhere, all case-insensitive. A null URL fails all three checks and is
    /// cancelled.
    /// </summary>
    private bool NeedCancelImpl(WebNavigatingEventArgs navArgs) => navArgs?.Url?.StartsWith(Source, StringComparison.OrdinalIgnoreCase) is not true &&
                                                                   navArgs?.Url?.Contains(Config.Authority, StringComparison.OrdinalIgnoreCase) is not true &&
                                                                   navArgs?.Url?.Contains("blob", StringComparison.OrdinalIgnoreCase) is not true;

    private async Task<bool> CheckPermissionsAsync()
    {
      // Write is requested only after read was granted; refusing either one shows the settings
      // snackbar.
      var noPermissions = !await _permissionsService.CheckAndRequestPermissionIfNeededAsync<Permissions.StorageRead>();
      if (!noPermissions)
      { noPermissions = !await _permissionsService.CheckAndRequestPermissionIfNeededAsync<Permissions.StorageWrite>(); }
      if (noPermissions)
      {
        DialogService.ShowSnackbar("Проверьте настройки разрешения для приложения для сохранения файлов");
        return false;
      }

      // On iOS a null downloads directory is reported as an iCloud Drive setup problem rather than
      // left to fail in Path.Combine.
      if (DeviceInfo.Platform == DevicePlatform.iOS && _platformFileManagerService.ExternalDownloadsDirectory is null)
      {
        DialogService.ShowSnackbar("Для загрузки файлов перейдите в настройки телефона, далее в iCloud, затем включите iCloud Drive и Наш PELTEMEX");
        return false;
      }

      return true;
    }

    private void DeleteFile(string filePath)
    {
      // No-op for null or empty paths.
      if (!filePath.IsNullOrEmpty())
      { _fileManagerService.DeleteFile(filePath); }
    }

    private async Task SaveFile(ServiceDeskCallbackModel callbackData)
    {
      // The payload is a second JSON document. A null result, or a Base64String that is null or
      // blank, is treated as unsupported.
      var fileData = callbackData.Payload?.DeserializeOrDefault<ServiceDeskBlueprintFileModel>();
      if (fileData is null || fileData.Base64String?.IsNullOrWhiteSpace() is not false)
      {
        DialogService.ShowSnackbar("Данный тип шаблона не поддерживается в текущей версии приложения");
        return;
      }

      await ExceptionHandler.PerformCatchableTask(
                  new ViewModelPerformableAction(async () =>
                                        {
                                          // Checked before MinorLoading, so a refusal leaves the
                                          // page state untouched.
                                          if (!await CheckPermissionsAsync())
                                          { return; }

                                          State = PageStateType.MinorLoading;
                                          string filePath = null;
                                          string fileName = null;

                                          try
                                          {
                                            // Invalid base64 throws before any path exists; the
                                            // general catch rethrows it to the wrapper, which
                                            // shows a snackbar.
                                            var base64Data = Convert.FromBase64String(fileData.Base64String);

                                            // Built from local time to the second, so two saves in
                                            // the same second get the same name and extension.
                                            var commonFileName = $"service_desk_temp_file_{DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss", DefaultSettings.CurrentCultureInfo)}";
                                            //~System fileExtension should be used, if original is passed because of unsupported program to open file
                                            var systemFileExtension = _platformFileManagerService.GetFileExtension(fileData.FileName)
                                                                          ?? throw new LogicException(LogicExceptionType.BadRequest, "Данный тип файла не поддерживается");

                                            fileName = $"{commonFileName}{systemFileExtension}";
                                            filePath = Path.Combine(_platformFileManagerService.ExternalDownloadsDirectory, fileName);

                                            await _platformFileManagerService.SaveFileAsync(filePath, base64Data);
                                            // Recorded before opening, so a file whose opening
                                            // fails is still deleted by OnPopped if it remains on
                                            // disk.
                                            _savedFiles.Add(filePath);
                                            await _platformFileManagerService.OpenFile(fileName, filePath);

                                            fileName = null;
                                          }
                                          catch (NotSupportedException ex)
                                          {
                                            // NotSupportedException is handled here: its message
                                            // is shown, the file is removed and nothing is
                                            // rethrown.
                                            DialogService.ShowSnackbar(ex.Message);
                                            DeleteFile(filePath);
                                          }
                                          catch
                                          {
                                            DeleteFile(filePath);
                                            throw;
                                          }
                                        })
                                  .IfChangePageState(false)
                                  .IfShowSnackbar(true),
                  this);
      // Reset after the wrapper whatever the outcome, including a refused permission.
      State = PageStateType.Default;
    }
  }
}
