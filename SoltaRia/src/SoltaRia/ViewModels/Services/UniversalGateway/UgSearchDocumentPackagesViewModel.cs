/*
 * Drives a search screen for document packages that runs in either a simple free-text mode or an
 * advanced filter mode, chosen by a toggle switch. Contract, vendor and responsible-employee
 * filters are picked on a shared list page whose search callbacks call the gateway logic through a
 * cache policy; tapping a row writes the choice back here and navigates back. Every filter setter
 * and the switch tap re-raise IsPossibleToSearch so the view can re-evaluate it. The search
 * command builds either a query or a request object, calls the matching gateway search and opens
 * the results page only when something came back. On first appearance the page checks service
 * access and builds its toolbar.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.Views.Common;
using Polly;
using Polly.Registry;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using ShowAllItemView = SoltaRia.Views.Common.ShowAllItemView;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgSearchDocumentPackagesViewModel : PageVM
    {
        private readonly IUniversalGatewayLogic _universalGatewayLogic;
        private readonly IReadOnlyPolicyRegistry<string> _policies;

        /// <summary>
        /// Free text used only by the simple search; the advanced request never reads it.
        /// </summary>
        private string _searchQuery;
        
        /// <summary>
        /// Advanced-mode selections; each is set by a picker row's tap command or cleared by its
        /// clear command, and only its Id goes into the request.
        /// </summary>
        private DataModel.Responses.UniversalGateway.ContractItemResponse _contract;
        private DataModel.Responses.UniversalGateway.VendorItemResponse _vendor;
        private DataModel.Responses.UniversalGateway.EmployeeResponse _responsible;

        private DateTime? _scannedFrom;
        private DateTime? _scannedTill;
        private string _ucmPackageId;

        /// <summary>
        /// The two block flags are kept mutually exclusive by the subscriptions at the end of the
        /// constructor, and neither counts toward IsPossibleToSearch.
        /// </summary>
        [Reactive] public bool IsBlocked { get; set; }
        [Reactive] public bool IsPrivateBlock { get; set; }

        public UgSearchDocumentPackagesViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IUniversalGatewayLogic universalGatewayLogic,
            IReadOnlyPolicyRegistry<string> policies)
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _universalGatewayLogic = universalGatewayLogic;
            _policies = policies;

            // Opens the shared list page with an empty collection and a search callback: each
            // query runs through the policy named Cache10Min, with a context built from the same
            // text, page 1 and size 15 that go to the gateway call. Each result becomes a row
            // labelled by its Number whose tap captures that contract.
            ChooseContractCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.ShowAllListPage,
                new ShowAllVMLink(new ObservableCollection<BaseViewModel>(),
                    new DataTemplate(() => new ViewCell() {View = new ShowAllItemView()}))
                {
                    HasSearch = true,
                    Title = "Договор",
                    Placeholder = "Поиск по номеру",
                    SearchAction = async (string searchText,
                            System.Collections.Generic.IEnumerable<BaseViewModel> coll,
                            System.Threading.CancellationTokenSource token)
                        => (await _policies.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString())
                            .ExecuteAsync(_ => _universalGatewayLogic.GetContractsAsync(1, 15, token.Token,
                                    searchText),
                                PolicyContextBuilder.GetUgLogicContractsAsync(searchText, 1, 15))).Select(x =>
                            new SoltaRia.ViewModels.Common.ShowAllItemViewModel(x.Number)
                            {
                                TapCommand =
                                    BuildPageVmCommand<SoltaRia.ViewModels.Common.ShowAllItemViewModel>(item =>
                                    {
                                        // Assigning through the property rather than the field
                                        // also raises IsPossibleToSearch, so the search button
                                        // reflects the pick after navigating back.
                                        Contract = x;

                                        return NavigationService.NavigateBackAsync();
                                    })
                            }).ToList()
                }));
            
            // Same picker pattern for vendors, labelled by Name; note that GetVendorsAsync takes
            // its arguments as text, token, page, size, unlike the contract call.
            ChooseVendorCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.ShowAllListPage,
                new ShowAllVMLink(new ObservableCollection<BaseViewModel>(),
                    new DataTemplate(() => new ViewCell() {View = new ShowAllItemView()}))
                {
                    HasSearch = true,
                    Title = "Поставщик",
                    Placeholder = "Поиск по наименованию",
                    SearchAction = async (string searchText,
                            System.Collections.Generic.IEnumerable<BaseViewModel> coll,
                            System.Threading.CancellationTokenSource token)
                        => (await _policies.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString())
                            .ExecuteAsync(_ => _universalGatewayLogic.GetVendorsAsync(searchText, token.Token, 1, 15),
                                PolicyContextBuilder.GetUgLogicVendorsAsync(searchText, 1, 15))).Select(x =>
                            new SoltaRia.ViewModels.Common.ShowAllItemViewModel(x.Name)
                            {
                                TapCommand =
                                    BuildPageVmCommand<SoltaRia.ViewModels.Common.ShowAllItemViewModel>(item =>
                                    {
                                        Vendor = x;

                                        return NavigationService.NavigateBackAsync();
                                    })
                            }).ToList()
                }));
            
            // Same picker pattern for employees; GetEmployeesAsync takes text, page, size, then
            // token.
            ChooseResponsibleCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.ShowAllListPage,
                new ShowAllVMLink(new ObservableCollection<BaseViewModel>(),
                    new DataTemplate(() => new ViewCell() {View = new ShowAllItemView()}))
                {
                    HasSearch = true,
                    Title = "ФИО отв. за договор",
                    Placeholder = "Поиск по ФИО",
                    SearchAction = async (string searchText,
                            System.Collections.Generic.IEnumerable<BaseViewModel> coll,
                            System.Threading.CancellationTokenSource token)
                        => (await _policies.Get<IAsyncPolicy>(PolicyTypes.Cache10Min.ToString())
                            .ExecuteAsync(_ => _universalGatewayLogic.GetEmployeesAsync(searchText, 1, 15,
                                    token.Token),
                                PolicyContextBuilder.GetUgLogicEmployeesAsync(searchText, 1, 15))).Select(x =>
                            new SoltaRia.ViewModels.Common.ShowAllItemViewModel(x.Name)
                            {
                                TapCommand =
                                    BuildPageVmCommand<SoltaRia.ViewModels.Common.ShowAllItemViewModel>(item =>
                                    {
                                        Responsible = x;

                                        return NavigationService.NavigateBackAsync();
                                    })
                            }).ToList()
                }));

            // The clear commands also go through the setters so IsPossibleToSearch is re-raised;
            // Task.FromResult only satisfies the async command signature.
            ClearContractCommand = BuildPageVmCommand(() =>
            {
                Contract = null;

                return Task.FromResult(true);
            });

            ClearVendorCommand = BuildPageVmCommand(() =>
            {
                Vendor = null;

                return Task.FromResult(true);
            });

            ClearResponsibleCommand = BuildPageVmCommand(() =>
            {
                Responsible = null;

                return Task.FromResult(true);
            });

            SearchForDocumentPackagesCommand = BuildPageVmCommand(async () =>
            {
                // This guard checks the same filters as IsPossibleToSearch, including the scan
                // dates, so a date-only advanced search goes ahead.
                if (AdvancedSearchSwitchVm.IsToggled && _contract == null && _vendor == null
                    && string.IsNullOrEmpty(_ucmPackageId) && _responsible == null
                    && !_scannedFrom.HasValue && !_scannedTill.HasValue)
                {
                    // Nothing is loaded and the page state is left untouched when the advanced
                    // filters are all empty.
                    await DialogService.DisplayAlert(string.Empty,
                        "Недостаточно критериев для поиска. Выберите дополнительные параметры.", "Ок");
                    
                    return;
                }
                
                // MinorLoading is set here and put back to Default after the wrapped task returns,
                // whichever way it ended; the action itself is configured with
                // IfChangePageState(false).
                State = PageStateType.MinorLoading;
    
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        UgSearchResultsVmLink result;
                        
                        // Simple mode sends the query text with page 1 and size 30; the guard
                        // above does not apply here, so an empty query still reaches the gateway
                        // if the command runs.
                        if (!AdvancedSearchSwitchVm.IsToggled)
                        {
                            result = new UgSearchResultsVmLink((await _universalGatewayLogic
                                .SearchDocumentPackagesSimpleAsync(_searchQuery, 1, 30, CancellationToken)).ToList(),
                                _searchQuery);
                        }
                        else
                        {
                            // Absent selections become null Ids. SpecifyKind keeps the picked
                            // clock value and only marks it Utc, so a picked midnight is sent as
                            // midnight Utc, not converted from local time.
                            var advancedSearchRequest = new DataModel.Requests.UniversalGateway
                                .SearchDocumentPackagesAdvancedRequest(1, 30)
                            {
                                ContractId = _contract?.Id, IsBlocked = IsBlocked,
                                ResponsibleEmployeeId = _responsible?.Id, ScanFrom = _scannedFrom == null ? (DateTime?)null : DateTime.SpecifyKind((DateTime)_scannedFrom, DateTimeKind.Utc),
                                ScanTill = _scannedTill == null ? (DateTime?)null : DateTime.SpecifyKind((DateTime)_scannedTill, DateTimeKind.Utc),
                                UcmPackageId = _ucmPackageId, VendorId = _vendor?.Id, IsPrivateBlock = IsPrivateBlock
                            };
                        
                            // The results link carries the request object, just as the simple
                            // branch carries the query text.
                            result = new UgSearchResultsVmLink((await _universalGatewayLogic
                                    .SearchDocumentPackagesAdvancedAsync(advancedSearchRequest, CancellationToken))
                                .ToList(), advancedSearchRequest);
                        }
                        
                        // A null or empty list shows a snackbar and stays on this page instead of
                        // opening an empty results page.
                        if (result.DocumentPackages.IsNullOrEmpty())
                        {
                            DialogService.ShowSnackbar("По вашему запросу ничего не найдено");
                            
                            return;
                        }
                        
                        await NavigationService.NavigateAsync(PageType.UgSearchResultsPage, result);
                    })
                    .IfChangePageState(false).IfShowSnackbar(), this);
                
                State = PageStateType.Default;
            });

            AdvancedSearchSwitchVm = new ViewModels.Common.SwitchViewModel(new FormattedString()
            {
                Spans =
                {
                    new Span()
                    {
                        Text = "Расширенный поиск", FontFamily = AppFontFamily.OBMENOSansRegular, FontSize = 18D
                    }
                }
            });

            // The switch state lives in its own view model, so the tap re-raises
            // IsPossibleToSearch here; without it the computed value would not be re-read after
            // toggling.
            AdvancedSearchSwitchVm.TapCommand = BuildPageVmCommand<ViewModels.Common.SwitchViewModel>(item =>
            {
                item.IsToggled = !item.IsToggled;

                OnPropertyChanged(nameof(IsPossibleToSearch));
                    
                return Task.FromResult(true);
            });

            // Turning on one block flag while the other is on clears the other. For example, with
            // IsBlocked true, setting IsPrivateBlock true sets IsBlocked false; IsBlocked's own
            // subscription then fires but its filter fails because IsBlocked is now false, so the
            // two do not loop.
            this.WhenAnyValue(vm => vm.IsPrivateBlock)
                .Where(_ => IsPrivateBlock && IsBlocked)
                .Subscribe(_ => IsBlocked = false);

            this.WhenAnyValue(vm => vm.IsBlocked)
                .Where(_ => IsBlocked && IsPrivateBlock)
                .Subscribe(_ => IsPrivateBlock = false);
        }

        public ICommand ChooseContractCommand { get; }
        public ICommand ChooseVendorCommand { get; }
        public ICommand ChooseResponsibleCommand { get; }

        public ICommand ClearContractCommand { get; }
        public ICommand ClearVendorCommand { get; }
        public ICommand ClearResponsibleCommand { get; }

        public ICommand SearchForDocumentPackagesCommand { get; }
        
        public ViewModels.Common.SwitchViewModel AdvancedSearchSwitchVm { get; }
        
        /// <summary>
        /// Each filter setter raises IsPossibleToSearch after SetProperty because that property is
        /// computed from these fields and has no change notification of its own.
        /// </summary>
        public string SearchQuery
        {
            get => _searchQuery;
            set
            {
                SetProperty(ref _searchQuery, value);

                OnPropertyChanged(nameof(IsPossibleToSearch));
            }
        }

        public DataModel.Responses.UniversalGateway.ContractItemResponse Contract
        {
            get => _contract;
            set
            {
                SetProperty(ref _contract, value);

                OnPropertyChanged(nameof(IsPossibleToSearch));
            }
        }

        public DataModel.Responses.UniversalGateway.VendorItemResponse Vendor
        {
            get => _vendor;
            set
            {
                SetProperty(ref _vendor, value);

                OnPropertyChanged(nameof(IsPossibleToSearch));
            }
        }

        public string UcmPackageId
        {
            get => _ucmPackageId;
            set
            {
                SetProperty(ref _ucmPackageId, value);

                OnPropertyChanged(nameof(IsPossibleToSearch));
            }
        }

        /// <summary>
        /// Either scan date alone is enough to make an advanced search possible.
        /// </summary>
        public DateTime? ScannedFrom
        {
            get => _scannedFrom;
            set
            {
                SetProperty(ref _scannedFrom, value);

                OnPropertyChanged(nameof(IsPossibleToSearch));
            }
        }

        public DateTime? ScannedTill
        {
            get => _scannedTill;
            set
            {
                SetProperty(ref _scannedTill, value);

                OnPropertyChanged(nameof(IsPossibleToSearch));
            }
        }

        public DataModel.Responses.UniversalGateway.EmployeeResponse Responsible
        {
            get => _responsible;
            set
            {
                SetProperty(ref _responsible, value);

                OnPropertyChanged(nameof(IsPossibleToSearch));
            }
        }

        /// <summary>
        /// The &amp;&amp; operator binds tighter than ||, giving two cases. Switch off needs
        /// non-empty query text; for example, a query of "abc" gives true. Switch on needs any one
        /// advanced filter; ScannedFrom alone gives true, but only IsBlocked gives false.
        /// </summary>
        public bool IsPossibleToSearch => !AdvancedSearchSwitchVm.IsToggled
                                          && !string.IsNullOrEmpty(_searchQuery)
                                          || AdvancedSearchSwitchVm.IsToggled
                                          && (_contract != null || _vendor != null || !string.IsNullOrEmpty(_ucmPackageId)
                                              || _scannedFrom.HasValue || _scannedTill.HasValue || _responsible != null);
        
        public override async Task OnAppearing()
        {
            // On every later appearance this returns early, which also skips base.OnAppearing.
            if (PageDidAppear)
            {
                return;
            }

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Throws Forbidden, which the exception handler receives, so the toolbar is never
                // built and State is not set to Default by this action.
                if (!await _universalGatewayLogic.IsServiceAccessibleAsync(CancellationToken))
                {
                    throw new LogicException(TalvoNex.Core.Logic.Definitions.Enums.LogicExceptionType.Forbidden);
                }

                var faqButtonImageSource = AppSvgImage.IcUgThumbsUp;
                faqButtonImageSource.SetTintColor(Color.Black);
                
                // Replaces the toolbar with a single icon item that opens the feedback page.
                ToolbarItems = new ObservableCollection<TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem>()
                {
                    new TalvoNex.Core.Components.ViewControls.Base.BaseToolbarItem(faqButtonImageSource)
                    {
                        Command = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.UgFeedbackPage))
                    }
                };

                State = PageStateType.Default;
            }).IfChangePageState(), this);

            await base.OnAppearing();
        }

        /// <summary>
        /// Navigates to the same feedback page as the toolbar item built in OnAppearing.
        /// </summary>
        private Task ShowFeedback()
        {
            return NavigationService.NavigateAsync(PageType.UgFeedbackPage);
        }
    }
}
