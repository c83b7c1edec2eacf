/*
 * Abstract base for a page that confirms one coworking reservation. Prepare takes a
 * CoworkingReservationPromptVmLink and fills the workspace name, date, address and time period
 * shown to the user. CreateReservationCommand then books the resource with those values, plus any
 * parking details a subclass supplies. After that it clears the cached nearest-reservations
 * policy, refetches the user's reservations, pauses, raises the bottom-sheet callback, navigates
 * to the coworking page, trims the back stack and may offer the rate-app form. The command relies
 * on Prepare having run first.
 */
using DataModel.Coworking;
using System;
using System.Collections.Generic;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using System.Threading.Tasks;
using System.Windows.Input;
using SoltaRia.Builders;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.ViewModels.Interfaces;
using ReactiveUI.Fody.Helpers;
using System.Linq;
using TalvoNex.Extensions;
using TalvoNex.Core.Logic.Interfaces;

namespace SoltaRia.ViewModels.Services.Coworking
{
    public abstract class CoworkingReservationPromptViewModel : PageVM, IBaseBottomSheetAppearCallback, IBaseBottomSheetDismissHandler
    {
        /// <summary>
        /// Key passed to BottomSheetShouldAppear, both after a successful booking and from
        /// ShowPromptBottomSheetDialog.
        /// </summary>
        public const string BOTTOM_SHEET_CREATE_RESERVATION = "reserve";


        /// <summary>
        /// Backing field read directly by WorkspaceName, ReservationDate and the create command.
        /// </summary>
        private PossibleResourceReservationsModel _possibleResourceReservations;


        public event EventHandler BottomSheetShouldAppearEvent;
        public event EventHandler BottomSheetShouldDismissEvent;


        /// <summary>
        /// Stays null until Prepare receives a matching link.
        /// </summary>
        protected CoworkingReservationPromptVmLink Link { get; private set; }


        public ICommand CreateReservationCommand { get; }


        protected CoworkingReservationPromptViewModel(IPoliciesCache policiesCache, ICoworkingLogic coworkingLogic, IRateAppService rateAppService, NavigationExtensions navigationExtensions,
            INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService) : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            CreateReservationCommand = BuildPageVmCommand(async () =>
            {
                // The wrapped action is set not to change page state, so the assignment at the end
                // of the command restores Default after success or after a handled failure.
                State = PageStateType.MinorLoading;

                await ExceptionHandler
                    .PerformCatchableTask(new ViewModelPerformableAction(async () =>
                    {
                        // SpecifyKind only labels both ends as local time and keeps the clock
                        // values, so 10:00 stays 10:00.
                        await coworkingLogic.CreateReservationAsync(
                            DateTime.SpecifyKind(DateTimePeriod.FromDateTime, DateTimeKind.Local),
                            DateTime.SpecifyKind(DateTimePeriod.ToDateTime, DateTimeKind.Local),
                            _possibleResourceReservations.ResourceId,
                            Link?.SearchModel.WorkSpace.Id,
                            Link?.SearchModel.AppointmentAttendees,
                            ParkingDetails.parkingId,
                            ParkingDetails.licensePlate,
                            ParkingDetails.licensePlateCode,
                            CancellationToken);

                        // Drops the cached nearest-reservations policy for the current login, so
                        // later reads fetch data that includes the new booking.
                        policiesCache.ClearCache(PolicyContextBuilder.GetCoworkingNearestReservationsAsyncContext(UserContext.Login));
                        // Set before the list refetch, so success still shows if that fetch fails.
                        IsReservedSuccessfully = true;

                        List<CoworkingReservation> reservations;
                        try
                        {
                            reservations = await coworkingLogic.GetMyReservationsAsync(CancellationToken);
                        }
                        catch
                        {
                            // A failed refetch is swallowed, and the coworking page receives null
                            // instead of a list.
                            reservations = null;
                        }

                        // Waits 1.5 seconds before raising the sheet and navigating.
                        await Task.Delay(1500);

                        BottomSheetShouldAppear?.Invoke(BOTTOM_SHEET_CREATE_RESERVATION);

                        await navigationService.NavigateAsync(PageType.CoworkingPage, reservations, true, true);

                        // Removes pages back to ServicesPage from the navigation stack after
                        // reaching the coworking page.
                        navigationExtensions.RemovePreviousPagesTillSpecificPage(PageType.ServicesPage);

                        await rateAppService.TryToShowRateAppForm(false);
                    })
                    .IfChangePageState(false)
                    .IfShowSnackbar(true), this);

                State = PageStateType.Default;
            });
        }


        /// <summary>
        /// Assigned by the view; while it is null, every invocation is skipped.
        /// </summary>
        public Action<string> BottomSheetShouldAppear { get; set; }


        public PossibleResourceReservationsModel PossibleResourceReservations
        {
            get => _possibleResourceReservations;
            // Also raises change notifications for WorkspaceName and ReservationDate, because both
            // are computed from this field.
            private set
            {
                _possibleResourceReservations = value;
                OnPropertyChanged(nameof(PossibleResourceReservations));
                OnPropertyChanged(nameof(WorkspaceName));
                OnPropertyChanged(nameof(ReservationDate));
            }
        }


        [Reactive]
        public DateTimePeriodModel DateTimePeriod { get; private set; }

        [Reactive]
        public string WorkspaceAddress { get; private set; }


        [Reactive]
        public bool IsReservedSuccessfully { get; private set; }


        public string WorkspaceName => _possibleResourceReservations?.Name;
        
        /// <summary>
        /// Uses only the first possible date. For example, the 5th gives "5 " followed by
        /// MonthGenitiveName. Returns null when the model, its date list, or the first entry is
        /// missing.
        /// </summary>
        public string ReservationDate
        {
            get
            {
                PossibleDate date = _possibleResourceReservations?.PossibleDates?.FirstOrDefault();
                if (date is null)
                    return null;

                return $"{date.Date.Day} {date.Date.MonthGenitiveName()}";
            }
        }


        /// <summary>
        /// The default is a tuple of three nulls; subclasses override it to pass parking data to
        /// the booking.
        /// </summary>
        protected virtual (string parkingId, string licensePlate, string licensePlateCode) ParkingDetails => default;


        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // A wrong parameter is ignored silently, leaving Link and the display properties
            // unset.
            if (!(parameter is CoworkingReservationPromptVmLink link))
                return;

            Link = link;

            PossibleResourceReservations = link.Item.PossibleResourceReservations;
            // Null when no time was selected.
            DateTimePeriod = link.Item.SelectedTime?.DateTimePeriod;
            // With no floor, this is the address or an empty string. Otherwise it is the address,
            // the floor suffix and the floor; a null address then yields just the suffix and
            // floor, such as ", этаж 3".
            WorkspaceAddress = PossibleResourceReservations.GenericFloor == null ? (Link.SearchModel.WorkSpace.Address ?? "") : Link.SearchModel.WorkSpace.Address + ", этаж " + PossibleResourceReservations.GenericFloor;
        }


        /// <summary>
        /// Lets subclasses request the confirmation sheet with the same key used after booking.
        /// </summary>
        protected void ShowPromptBottomSheetDialog()
        {
            BottomSheetShouldAppear?.Invoke(BOTTOM_SHEET_CREATE_RESERVATION);
        }
    }
}
