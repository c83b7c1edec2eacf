/*
 * Shows one help-desk request as a list of title and text rows. Prepare keeps the Request carried
 * by the tapped RequestListItemViewModel, so it must run before OnAppearing. On first appearance
 * OnAppearing maps that request to RequestPresentationModel, turns each property pair into a row
 * with HTML tags stripped, drops rows holding the default minimum date, and sets the page state to
 * Default or NoData. Only the row with one specific title gets the shared copy command, which puts
 * the row text on the clipboard through the Essentials wrapper and shows a snackbar.
 */
using System;
using SoltaRia.Services.Interfaces;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AutoMapper;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using TalvoNex.Core.Services.Interfaces;
using DataModel.HelpDesk;
using Xamarin.Forms;
using TalvoNex.Extensions;


namespace SoltaRia.ViewModels.HelpDesk.Details
{
    public class RequestDetailsViewModel : PageVM
    {
        #region Private members

        /// <summary>
        /// Stays null until Prepare receives a RequestListItemViewModel.
        /// </summary>
        private Request _request;
        private IMapper _mapper;
        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;
        private readonly IDialogService _dialogService;

        #endregion

        #region Inner state

        private ObservableCollection<RequestDetailsItemViewModel> _detailsCollection = new ObservableCollection<RequestDetailsItemViewModel>();
        public ObservableCollection<RequestDetailsItemViewModel> DetailsCollection
        {
            get { return _detailsCollection; }
            set
            {
                _detailsCollection = value;
                OnPropertyChanged(nameof(DetailsCollection));
            }
        }
        #endregion

        #region Command

        /// <summary>
        /// Kept private because rows get a reference to it in OnAppearing rather than the page
        /// binding to it directly.
        /// </summary>
        private ICommand CopyTextCommand { get; }

        #endregion

        #region Constructor

        public RequestDetailsViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, IMapper mapper, IXamarinEssentialsWrapper xamarinEssentialsWrapper) : 
            base (navigationService, dialogService, debuggerService, analyticsService)
        {
            _mapper = mapper;
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            _dialogService = dialogService;
            // Parameters that are not RequestDetailsItemViewModel are ignored, so nothing is
            // copied and no snackbar appears.
            CopyTextCommand = BuildPageVmCommand<object>(async item =>
            {
                if (item is RequestDetailsItemViewModel vm)
                {
                    await _xamarinEssentialsWrapper.SetTextAsync(vm.Text);
                    _dialogService.ShowSnackbar("Текст успешно скопирован");
                }
            });
        }
        
        #endregion

        #region Methods

        public override async Task OnAppearing()
        {
            // Loading runs only once, and later appearances keep the rows already built.
            if (PageDidAppear) 
                return;
            State = PageStateType.Loading;
            await Task.Delay(200);


            await PerformCatchableTask(() =>
            {
                // Each key of GetProperties becomes a row title, and its value becomes the row
                // text after DeleteHtmlTags.
                var requestItemCollection = _mapper.Map<RequestPresentationModel>(_request).GetProperties()
                .Select(x =>
                {
                    var vm = new RequestDetailsItemViewModel(x.Key, x.Value.DeleteHtmlTags());
                    // This is an exact string match, so only a row whose title is exactly this
                    // literal becomes copyable.
                    if (vm.Title.Equals("Номер запроса"))
                    {
                        vm.CanCopy = true;
                        vm.CopyItemTextCommand = CopyTextCommand;
                    }
                    return vm;
                }).ToList();
                // Removes rows whose text equals DateTime.MinValue converted to local time and
                // formatted with the current culture, which drops unset dates; this works only
                // while the presentation model formats dates the same way.
                requestItemCollection.RemoveAll(x => x.Text == DateTime.MinValue.ToLocalTime().ToString());
                // Replacing the collection raises one DetailsCollection change instead of one per
                // added row.
                DetailsCollection = new ObservableCollection<RequestDetailsItemViewModel>(requestItemCollection);

                // The check runs after filtering, so a request whose only values were default
                // dates shows NoData.
                if (_detailsCollection.Any())
                {
                    State = PageStateType.Default;
                }
                else
                {
                    State = PageStateType.NoData;
                }

                // The body is synchronous, so it returns a completed task to fit
                // PerformCatchableTask.
                return Task.FromResult(1);
            });

            await base.OnAppearing();
        }

        #endregion

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);
            // Any other parameter type leaves _request unchanged.
            if (parameter is RequestListItemViewModel vm)
            {
                _request = vm.Request;
            }
        }
    }
}
