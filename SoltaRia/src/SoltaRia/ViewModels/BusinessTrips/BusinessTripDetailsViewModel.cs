/*
 * Shows one business trip passed in through Prepare, built once on the first appearance.
 * OnAppearing chooses the participant to display, turns their movements and hotels into item view
 * models ordered by position, and then loads the attached files. The computed header properties
 * read straight from Order and reflect its state when bindings read them, and the file lists and
 * busy flag are reactive. Commands open employee pages, report files and links from the web
 * content.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DataModel.Responses.Blink;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.BusinessTrips
{
    /// <summary>
    /// Details of one business trip: header, the current user's tickets and hotels, and the files
    /// attached to them.
    /// </summary>
    public class BusinessTripDetailsViewModel : BaseBusinessTripViewModel
    {
        private readonly IDateTimeService _dateTimeService;
        private readonly IFileUploadService _fileUploadService;

        /// <summary>
        /// The participant whose tickets and hotels are shown; it is null until OnAppearing runs,
        /// or when the trip has no participants.
        /// </summary>
        private BlinkOrderMember _member;

        public BusinessTripDetailsViewModel(
            IBlinkLogic blinkLogic,
            IFileManagerService fileManagerService,
            IPlatformFileManagerService platformFileManagerService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IEmailLogic emailLogicService,
            IDateTimeService dateTimeService,
            IFileUploadService fileUploadService,
            ILinkHandlerService linkHandlerService)
            : base(blinkLogic, fileManagerService, platformFileManagerService, navigationService, dialogService, debuggerService, analyticsService, emailLogicService)
        {
            _dateTimeService = dateTimeService;
            _fileUploadService = fileUploadService;

            // The spoilers toggle open and closed, and both start open because of the property
            // initialisers.
            TransportSpoilerTapCommand = new Command(() => IsTransportOpened = !IsTransportOpened);
            ResidenceSpoilerTapCommand = new Command(() => IsResidenceOpened = !IsResidenceOpened);
            EmployeeTapCommand = BuildPageVmCommand<string>(login => NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, login));
            // A missing OebsId is sent as 0, and the employee id is null when no member has been
            // chosen yet.
            ReportFilesCommand = BuildPageVmCommand(() => NavigationService.NavigateAsync(PageType.BusinessTripReportFiles,
                new BusinessTripReportFilesVmLink(Order.OebsId ?? 0, Order.OebsNumber, _member?.User?.EmployeeId)));
            // Every web navigation is cancelled inside the page, and links that the handler flags
            // are opened by it instead; failures show a snackbar without changing the page state.
            OpenUrlCommand = BuildPageVmCommand<WebNavigatingEventArgs>(async args =>
            {
                await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
                {
                    args.Cancel = true;

                    if (linkHandlerService.NeedCancelWebNavigating(args))
                    {
                        await linkHandlerService.OpenUriAsync(args, CancellationToken);
                    }
                })
                .IfChangePageState(false)
                .IfShowSnackbar(), this);
            });
        }

        #region -- Public properties --

        public BlinkOrder Order { get; private set; }

        public ICommand TransportSpoilerTapCommand { get; }

        public ICommand ResidenceSpoilerTapCommand { get; }

        public ICommand EmployeeTapCommand { get; }

        public ICommand ReportFilesCommand { get; }

        public ICommand OpenUrlCommand { get; }

        public string Goal => Order?.Goal;

        public string Status => Order?.Status?.Title;

        public string StatusDescription => Order?.Status?.Description;

        /// <summary>
        /// Revision is shown in CherryRed, a status with no type (or a missing status) in Teal, and
        /// every other type in BlueGray.
        /// </summary>
        public Color StatusColor => Order?.Status?.Type == BlinkOrderStatusType.Revision
            ? AppColor.CherryRed
            : Order?.Status?.Type == null ? AppColor.Teal : AppColor.BlueGray;

        public string TripNumber => Order?.TripNumber;

        public string OebsNumber => Order?.OebsNumber;

        /// <summary>
        /// Both dates use day.month.year, joined by a dash.
        /// </summary>
        public string Dates => Order == null ? null : $"{Order.DateStart:dd.MM.yyyy} – {Order.DateEnd:dd.MM.yyyy}";

        /// <summary>
        /// Logins, shown by EmployeeView.
        /// </summary>
        public IEnumerable<string> Authors => Order?.Author?.Login == null ? null : new[] { Order.Author.Login };

        /// <summary>
        /// Participants without a user or login are dropped, so the list can be shorter than
        /// Order.Participants.
        /// </summary>
        public IEnumerable<string> Participants => Order?.Participants?.Select(participant => participant.User?.Login).Where(login => login != null).ToList();

        public bool IsReportFilesButtonVisible => Order?.CanUploadReportFiles ?? false;

        public string ReportFilesDeadline => Order?.ReportFilesDeadline?.ToString("dd.MM.yyyy");

        /// <summary>
        /// Any movement of the chosen member whose payment expects tickets makes this true; with no
        /// member or movements it is false.
        /// </summary>
        public bool IsTicketsExpected => _member?.Movements?.Any(movement => movement.Payment?.IsTicketsExpected == true) ?? false;

        /// <summary>
        /// Filled only in OnAppearing, so binding to this collection is fine but the contents
        /// appear once the page has appeared.
        /// </summary>
        public ObservableCollection<BusinessTripMovementItemViewModel> MovementCollection { get; } = new();

        public ObservableCollection<BusinessTripResidenceItemViewModel> ResidenceCollection { get; } = new();

        [Reactive]
        public IReadOnlyList<FilePickerViewModel> TicketsFiles { get; private set; }

        [Reactive]
        public IReadOnlyList<FilePickerViewModel> ResidenceFiles { get; private set; }

        [Reactive]
        public bool IsFilesBusy { get; private set; }

        [Reactive]
        public bool IsTransportOpened { get; set; } = true;

        [Reactive]
        public bool IsResidenceOpened { get; set; } = true;

        #endregion

        #region -- Overrides --

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Order stays null for any other parameter type, and OnAppearing then shows NoData.
            if (parameter is BusinessTripDetailsVmLink link)
            {
                Order = link.Order;
            }
        }

        public override async Task OnAppearing()
        {
            // Later appearances return at once, which keeps the collections from being filled
            // again with duplicate items.
            if (PageDidAppear)
            {
                return;
            }

            await base.OnAppearing();

            // Without an order, the page stops in NoData and loads no files.
            if (Order == null)
            {
                State = PageStateType.NoData;
                return;
            }

            // The trip shows the current user's part; without it, the first participant's.
            _member = Order.Participants?.FirstOrDefault(participant => participant.User?.Login == UserContext?.Login)
                      ?? Order.Participants?.FirstOrDefault();

            // Items are added in ascending Position, and each gets a delegate to its own
            // collection, presumably so it can look at its neighbours.
            foreach (var movement in (_member?.Movements ?? Enumerable.Empty<BlinkOrderMovement>()).OrderBy(movement => movement.Position))
            {
                MovementCollection.Add(new BusinessTripMovementItemViewModel(movement, () => MovementCollection, _dateTimeService));
            }

            foreach (var hotel in (_member?.Hotels ?? Enumerable.Empty<BlinkOrderResidence>()).OrderBy(hotel => hotel.Position))
            {
                ResidenceCollection.Add(new BusinessTripResidenceItemViewModel(hotel, () => ResidenceCollection, _dateTimeService));
            }

            // IsTicketsExpected depends on _member, which has just been set, so bindings are told
            // to read it again.
            OnPropertyChanged(nameof(IsTicketsExpected));

            // The state switches to Default before the files load, so the details show while
            // IsFilesBusy covers the file area.
            State = PageStateType.Default;

            // Files load after the details are shown, so a failed file request leaves the rest of
            // the page visible.
            await LoadFilesAsync();
        }

        #endregion

        #region -- Private helpers --

        /// <summary>
        /// Sets IsFilesBusy around the request; errors show a snackbar without changing the page
        /// state, and the flag is cleared once the request finishes, successfully or not.
        /// </summary>
        private async Task LoadFilesAsync()
        {
            IsFilesBusy = true;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Files are requested for the trip and the chosen member's user id, which is null
                // when no member was found.
                var files = await BlinkLogic.GetOrderFilesAsync(Order.Id, _member?.User?.Id, CancellationToken);

                // When the response or a group is missing, the matching list becomes null rather
                // than empty.
                TicketsFiles = files?.Tickets?.Select(CreateFileViewModel).ToList();
                ResidenceFiles = files?.Residence?.Select(CreateFileViewModel).ToList();
            })
            .IfChangePageState(false)
            .IfShowSnackbar(), this);

            IsFilesBusy = false;
        }

        /// <summary>
        /// Each file becomes a read-only, viewable item that downloads through the page when
        /// opened; a missing length counts as 0 and the server id is kept on the model.
        /// </summary>
        private FilePickerViewModel CreateFileViewModel(BlinkFile file)
        {
            return new FilePickerViewModel(_fileUploadService, FileManagerService, DebuggerService)
            {
                OpenFileCommand = BuildPageVmCommand(() => DownloadFileAsync(file)),
                IsEditable = false,
                IsViewable = true,
                File = new UploadedFileModel(file.Name, "remote", file.Length ?? 0)
                {
                    Id = file.Id
                }
            };
        }

        #endregion
    }
}
