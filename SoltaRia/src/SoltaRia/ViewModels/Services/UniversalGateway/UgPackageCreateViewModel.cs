/*
 * Drives the page that registers a new document package for a vendor and contract. Prepare must
 * run first with a link that holds both a vendor and a contract. That link object is shared: it is
 * passed to the contract and vendor selection pages, Contract and Vendor read from it, and
 * creation writes the new package id onto it before moving to the packages page. On appearing, the
 * page trims duplicate copies of itself from the navigation stack.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Views.Services.UniversalGateway;
using Xamarin.Essentials;
using INavigationService = SoltaRia.Services.Interfaces.INavigationService;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgPackageCreateViewModel : PageVM
    {
        /// <summary>
        /// Stays null until Prepare runs, so Contract and Vendor return null before then.
        /// </summary>
        private UgPackageCreateVmLink _createPackageLink;
        private NavigationExtensions _navigationExtensions;

        public ICommand ContractTapCommand { get; }
        public ICommand VendorTapCommand { get; }
        public ICommand CreateTapCommand { get; }


        public UgPackageCreateViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService,
            IUniversalGatewayLogic universalGatewayLogic,
            NavigationExtensions navigationExtensions) : base(navigationService, dialogService, debuggerService,
            analyticsService)
        {
            State = PageStateType.Default;
            _navigationExtensions = navigationExtensions;
            // The selection pages receive this same link instance, and Contract and Vendor read
            // from it.
            ContractTapCommand =
                new AwaitableCommand(() => navigationService.NavigateAsync(
                    PageType.UgSelectContractPage,
                    _createPackageLink, true));
            VendorTapCommand =
                new AwaitableCommand(() => navigationService.NavigateAsync(
                    PageType.UgSelectVendorPage,
                    _createPackageLink, true));
            // The page state is set here around the call, and the handler is told not to change
            // the page state itself.
            CreateTapCommand = BuildPageVmCommand(async () =>
            {
                State = PageStateType.MinorLoading;
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    // The returned id is stored on the shared link, so the packages page receives
                    // it with the vendor and contract.
                    _createPackageLink.PackageDocumentId = (await universalGatewayLogic.RegisterPackageDocumentAsync(
                        Vendor.Id, Contract.Id,
                        UserContext.Login, CancellationToken, Vendor.Name, Contract.Number)).PackageDocumentId;
                    // The packages page is opened only after registration succeeds. On failure,
                    // the snackbar below is shown and the user stays on this page.
                    await navigationService.NavigateAsync(PageType.UgPackagesPage, _createPackageLink, true);
                }).IfShowSnackbar(false).IfChangePageState(false).OnFail(async ex =>
                {
                    await DialogService.ShowSnackbarAsync(
                        "Не удалось зарегистрировать пакет документов, попробуйте попозже");
                }), this);
                // The state returns to Default once the handled task finishes, whether or not
                // registration succeeded.
                State = PageStateType.Default;
            });
        }

        public DataModel.Responses.UniversalGateway.ContractItemResponse Contract => _createPackageLink?.Contract;

        public DataModel.Responses.UniversalGateway.VendorItemResponse Vendor => _createPackageLink?.Vendor;


        public override async Task OnAppearing()
        {
            var navigation = NavigationService.GetCurrentPage().Navigation;
            // Runs only when this page type appears more than once in the stack, for example after
            // coming back here through the selection pages.
            if (navigation.NavigationStack.Count(page => page is UgPackageCreatePage) > 1)
            {
                // Removes every page from the first create page up to, but not including, the top
                // page. For example, [Home, Create, Select, Create] becomes [Home, Create]. ToList
                // copies the pages first, so the stack is not changed while it is being
                // enumerated.
                foreach (var page in navigation.NavigationStack.Take(navigation.NavigationStack.Count - 1)
                             .SkipWhile(page => page is not UgPackageCreatePage).ToList())
                {
                    navigation.RemovePage(page);
                }
            }

            await base.OnAppearing();
        }

        /// <inheritdoc />
        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A missing link, vendor or contract is rejected, so the create command can read
            // Vendor.Id and Contract.Id from the link.
            if (parameter is not UgPackageCreateVmLink link || link.Vendor == null || link.Contract == null)
            {
                throw new ArgumentException();
            }

            _createPackageLink = link;
        }
    }
}
