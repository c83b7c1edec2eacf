/*
 * Builds the vacations menu page model with two colored menu items. One loads and opens the user's
 * own vacations through VacationsStrategy. The other navigates straight to colleagues' vacations.
 * The type also holds the year span that VacationsStrategy uses for its queries and calendars.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TalvoNex.Core.Logic;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.DataProvider.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using Polly.Registry;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Vacations
{
    public class VacationsViewModel : BaseCalendarViewModel
    {
        /// <summary>
        /// Sets how many calendar years are shown, and YearTo and the holiday request are both
        /// sized by it.
        /// </summary>
        public const int YEARS = 3;

        #region Properties

        [Reactive] public IList<ColoredMenuItemViewModel> MenuItemsCollection { get; private set; }

        #endregion

        #region ConstructorsAndDestructors

        public VacationsViewModel(VacationsStrategy vacationsStrategy,
            IPlatformDeviceConfigurationService deviceService, IBpmLogic bpmLogic,
            IHolidaysLogic holidaysLogic, IHolidaysDataProvider holidaysDataProvider,
            IReadOnlyPolicyRegistry<string> policyRegistries, IUsersLogic usersLogic,
            INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService,
            IAnalyticsService analyticsService) :
            base(deviceService, navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            MenuItemsCollection = new List<ColoredMenuItemViewModel>{
                // Мои отпуска
                new ColoredMenuItemViewModel {
                    Title = "Мои отпуска",
                    Description = "Просматривайте свои отпуска и подписывайте приказы на отпуск",
                    Image = AppPNGImage.IcEmojiDesertIsland,
                    Color = AppColor.LightGreen,
                    TapCommand = BuildPageVmCommand(async () => {
                        // MinorLoading covers the whole fetch-and-navigate call. The action goes
                        // through ExceptionHandler with the snackbar option and
                        // IfChangePageState(false), and State is set only by the assignments
                        // around it.
                        State = PageStateType.MinorLoading;
                        await ExceptionHandler.PerformCatchableTask(
                            new ViewModelPerformableAction(() => vacationsStrategy.OpenAsync(CancellationToken))
                                   .IfShowSnackbar()
                                   .IfChangePageState(false), this);
                        State = PageStateType.Default;
                    }),
                },

                // Отпуска коллег
                new ColoredMenuItemViewModel {
                    Title = "Отпуска коллег",
                    Description = "Следите за отпусками коллег",
                    Image = AppPNGImage.IcEmojiAirplane,
                    Color = AppColor.PaleTwo,
                    TapCommand = BuildPageVmCommand(async () => {
                        State = PageStateType.MinorLoading;
                        // Nothing is preloaded for this page; it is opened directly, with the same
                        // loading state set around the call.
                        await NavigationService.NavigateAsync(PageType.EmployeesVacationsPage, true, true);
                        State = PageStateType.Default;
                    }),
                }
            };
        }

        #endregion

        #region StaticInfo

        /// <summary>
        /// Computed once from the local clock when the type initializes and never refreshed
        /// afterwards. For example, in year Y, YearFrom is Y-1 and YearTo is Y+2, which is an
        /// exclusive bound.
        /// </summary>
        public static readonly int YearFrom = System.DateTime.Now.Year - 1;
        public static readonly int YearTo = YearFrom + YEARS;

        #endregion
    }
}
