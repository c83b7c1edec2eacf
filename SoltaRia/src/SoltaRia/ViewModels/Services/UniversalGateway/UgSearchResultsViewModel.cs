/*
 * Shows a page of document-package search results and reloads them on request. Prepare takes the
 * initial results and the search criteria from a UgSearchResultsVmLink, wraps each package in an
 * item view model that opens its details page when tapped, and subscribes to a refresh message.
 * RefreshAsync repeats the search through IUniversalGatewayLogic, using a simple text query when
 * one is set and the advanced request otherwise. Prepare must run before any refresh, and OnPopped
 * removes the subscription.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Requests.UniversalGateway;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using TalvoNex.Extensions;
using SoltaRia.Services.Interfaces;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgSearchResultsViewModel : PageVM
    {
        private readonly IUniversalGatewayLogic _universalGatewayLogic;
        /// <summary>
        /// One command instance is shared by every item, both the initial ones and those built
        /// after a refresh, so all items navigate the same way.
        /// </summary>
        private readonly ICommand _itemTapCommand;
        private readonly int _perPage;
        private int _pageNum;
        private ObservableCollection<DocumentPackageItemViewModel> _documentPackagesCollection;
        private bool _isLoadingMore;
        private bool _isLoadMoreEnabled;
        private SearchDocumentPackagesAdvancedRequest _advancedSearchRequest;

        public ICommand LoadMoreDocumentPackagesCommand { get; }
        
        public UgSearchResultsViewModel(INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IUniversalGatewayLogic universalGatewayLogic) :
            base(navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _universalGatewayLogic = universalGatewayLogic;
            
            _itemTapCommand = BuildPageVmCommand<DocumentPackageItemViewModel>(item =>
                    NavigationService.NavigateAsync(PageType.UgDocumentPackageDetailsPage,
                        new UgDocumentPackageDetailsVmLink(item.Item), true, true));

            // The load-more command fetches nothing: it shows a snackbar whose action runs
            // NavigateBackCommand, then clears both load-more flags.
            LoadMoreDocumentPackagesCommand = BuildPageVmCommand(() =>
            {
                DialogService.ShowSnackbarWithAction("Найдено слишком много результатов. Пожалуйста уточните критерии поиска.",
                    "Уточнить", NavigateBackCommand);
                IsLoadingMore = false;
                IsLoadMoreEnabled = false;
                return Task.FromResult(true);
            });

            _pageNum = 1;
            // This page size is sent to the simple search and decides when load-more is offered.
            _perPage = 30;
        }

        public string SimpleSearchQuery { get; private set; }
        
        public ObservableCollection<DocumentPackageItemViewModel> DocumentPackagesCollection
        {
            get => _documentPackagesCollection;
            set => SetProperty(ref _documentPackagesCollection, value);
        }
        
        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            set => SetProperty(ref _isLoadingMore, value);
        }

        public bool IsLoadMoreEnabled
        {
            get => _isLoadMoreEnabled;
            set => SetProperty(ref _isLoadMoreEnabled, value);
        }

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            
            // If the parameter is not this link type, nothing is set and no refresh subscription
            // is made.
            if (!(parameter is UgSearchResultsVmLink link))
                return;

            DocumentPackagesCollection = link.DocumentPackages
                .Select(x => new DocumentPackageItemViewModel(x) {TapCommand = _itemTapCommand})
                .ToObservableCollection();
            SimpleSearchQuery = link.SimpleSearchQuery;
            _advancedSearchRequest = link.AdvancedSearchRequest;
            
            // Load-more is offered only when the first batch filled a whole page, for example 30
            // of 30 items, but not 29.
            IsLoadMoreEnabled = DocumentPackagesCollection?.Count >= _perPage;
            
            MessagingCenter.Instance.Subscribe<string>(this, "UgSearchResultsShouldBeRefreshed", async _ =>
            {
                // Refreshes run only from the Default state, so a message that arrives while a
                // refresh is loading is dropped.
                if (State != PageStateType.Default)
                    return;

                await RefreshAsync();
            });
        }

        public override Task OnPopped()
        {
            // Removes the handler subscribed in Prepare, so a popped page stops refreshing when
            // the message is sent.
            MessagingCenter.Instance.Unsubscribe<string>(this, "UgSearchResultsShouldBeRefreshed");
            return base.OnPopped();
        }

        private Task RefreshAsync()
        {
            return ExceptionHandler.PerformCatchableTask(
                new ViewModelPerformableAction(async () =>
                {
                    State = PageStateType.Loading;
                    
                    // Each refresh starts again from the first page.
                    _pageNum = 1;
                    
                    // The list is cleared before the request, so old results are not shown while
                    // loading.
                    DocumentPackagesCollection = null;
                    var documentPackages = await LoadDocumentPackagesAsync();
                    DocumentPackagesCollection = documentPackages?.ToObservableCollection();
                    
                    // A null or empty result switches the page to NoData instead of Default.
                    if (DocumentPackagesCollection.IsNullOrEmpty())
                    {
                        State = PageStateType.NoData;
                        return;
                    }

                    State = PageStateType.Default;

                }).IfChangePageState().IfShowSnackbar(), this);
        }

        private async Task<System.Collections.Generic.IEnumerable<DocumentPackageItemViewModel>> LoadDocumentPackagesAsync()
        {
            System.Collections.Generic.IEnumerable<DataModel.Responses.UniversalGateway.DocumentPackageItemResponse> document;
            // A non-empty simple query takes priority over the advanced request. Only the simple
            // search is given the page number and size.
            if (!string.IsNullOrEmpty(SimpleSearchQuery))
            {
                document = await _universalGatewayLogic.SearchDocumentPackagesSimpleAsync(SimpleSearchQuery, _pageNum, _perPage, CancellationToken);
            }
            else
            {
                document = await _universalGatewayLogic.SearchDocumentPackagesAdvancedAsync(_advancedSearchRequest, CancellationToken);
            }
            
            var documentPackages = document
                .Select(x => new DocumentPackageItemViewModel(x) {TapCommand = _itemTapCommand})
                .ToList();

            return documentPackages;
        }
    }
}
