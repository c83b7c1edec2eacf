/*
 * Loads the compliance comics once, on the page's first appearance, and wraps each one in an item
 * view model that shares a single tap command. A tap fetches that comic's file through an async
 * policy taken from the registry by the name of PolicyTypes.Cache2Hours. The file is then saved
 * and opened by its name. The page shows Loading during the first load and MinorLoading while a
 * tap is handled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Services.Compliance.ItemsViewModels;
using Polly;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Compliance
{
    public class ComplianceComicsViewModel : PageVM
    {
        #region Private Fields

        private readonly IComplianceLogic _complianceLogic;
        /// <summary>
        /// Built once in the constructor and handed to every item, so all comics share one command
        /// instance.
        /// </summary>
        private readonly ICommand _comicTapCommand;

        #endregion

        #region Observable properties

        [Reactive] public IEnumerable<ComplianceComicItemViewModel> ComicsCollection { get; private set; }

        #endregion

        #region Constructor

        public ComplianceComicsViewModel(
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IComplianceLogic complianceLogic,
            IReadOnlyPolicyRegistry<string> policyRegistries,
            IFileManagerService fileManagerService)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _complianceLogic = complianceLogic;

            _comicTapCommand = BuildPageVmCommand<ComplianceComicItemViewModel>(async comic =>
            {
                State = PageStateType.MinorLoading;

                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The policy's own token is passed to GetComicFileAsync, and the page's
                    // CancellationToken goes to ExecuteAsync. The context is built from the
                    // comic's Id, so the policy can tell comics apart.
                    var file = await policyRegistries.Get<IAsyncPolicy>($"{PolicyTypes.Cache2Hours}")
                        .ExecuteAsync(async (context, token) => await _complianceLogic.GetComicFileAsync(comic.Item.Id, token), PolicyContextBuilder.GetComplianceComicFileContext(comic.Item.Id), CancellationToken);

                    // The save must finish before the open, because OpenFileAsync finds the file
                    // only by the name it was saved under.
                    await fileManagerService.SaveFile(file.Name, file.Data);

                    await fileManagerService.OpenFileAsync(file.Name);

                }).IfChangePageState(false).IfShowSnackbar(), this);

                State = PageStateType.Default;
            });
        }

        #endregion

        #region Public methods

        public override async Task OnAppearing()
        {
            // Later appearances return here and skip base.OnAppearing as well, so the list is
            // never reloaded.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                var comics = await _complianceLogic.GetComicsAsync(CancellationToken);

                // A null result leaves ComicsCollection null rather than empty.
                ComicsCollection = comics?.Select(x => new ComplianceComicItemViewModel(x) { TapCommand = _comicTapCommand }).ToObservableCollection();

                // This runs only if the fetch and mapping above completed without throwing.
                State = PageStateType.Default;
            }).IfChangePageState().IfShowSnackbar(), this);

            await base.OnAppearing();

        }

        #endregion
    }
}
