/*
 * Colors the days of a vacation-plan calendar by the kind of change each date range represents.
 * After the base calendar is prepared, Prepare walks every month of every year. It marks days from
 * the added, deleted and approved ranges of the CalendarVmLink's vacation plan, in that order.
 * Each marked day gets white text and a yellow, cherry red or teal background.
 */
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.DependencyServices.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Vacation;
using TalvoNex.Core.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Approvals.Details.DetailInfo
{
    public class BpmVacationsPlansApprovalCalendarViewModel : CalendarViewModel
    {
        /// <summary>
        /// Starts in the default page state; the rest of the setup happens in the base constructor.
        /// </summary>
        public BpmVacationsPlansApprovalCalendarViewModel(IPlatformDeviceConfigurationService deviceService,
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService)
            : base(deviceService, navigationService, dialogService, debuggerService, analyticsService) => State = PageStateType.Default;

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Local helper that colors one month's days for one list of ranges, changing the day
            // models in place.
            void MarkVacationsPlanDays(MonthViewModel month,
                                       IEnumerable<(DateTime StartDate, DateTime EndDate)> dateRanges,
                                       VacationsPlanType vacationsPlanType)
            {
                var monthDays = month.Weeks.SelectMany(x => x.Days).ToList();

                // Only ranges overlapping this month's dates pass this filter; the day lookup
                // below then drops dates not on this grid.
                foreach (var dr in dateRanges.Where(x => x.StartDate.Date <= month.MonthModel.Date.LastMonthDate().Date
                                                         && x.EndDate.Date >= month.MonthModel.Date.FirstMonthDate().Date).ToList())
                {
                    // A range that started in an earlier month is clipped to this month's first
                    // day, and one ending later is clipped to its last day.
                    var firstDateInMonth = dr.StartDate.Date >= month.MonthModel.Date.FirstMonthDate().Date
                                               ? new DateTimeOffset(dr.StartDate)
                                               : month.MonthModel.Date.FirstMonthDate();
                    var lastDateInMonth = dr.EndDate.Date <= month.MonthModel.Date.LastMonthDate().Date
                                              ? new DateTimeOffset(dr.EndDate)
                                              : month.MonthModel.Date.LastMonthDate();

                    // Example: for a range from 28 January to 3 February and the February month,
                    // the bounds become 1 and 3 February, so three days are colored.
                    for (var date = firstDateInMonth; date <= lastDateInMonth; date = date.AddDays(1))
                    {
                        // Matches on calendar day only, ignoring the time part.
                        var dayVm = monthDays.FirstOrDefault(x => x.DayModel.Date.Date == date.Date);
                        if (dayVm == null)
                            continue;
                        dayVm.DayModel.TextColor = Color.White;
                        // Any type other than Added or Deleted, including Approved, falls through
                        // to teal.
                        dayVm.DayModel.BackgroundColor = vacationsPlanType switch
                        {
                            VacationsPlanType.Added   => AppColor.Yellow,
                            VacationsPlanType.Deleted => AppColor.CherryRed,
                            _                         => AppColor.Teal
                        };
                    }
                }
            }

            if(parameter is CalendarVmLink l)
            {
                // Flattens all months of all years into a list before marking them.
                foreach (var month in Years.SelectMany(x => x.Months).ToList())
                {
                    // A day covered by several ranges keeps the last color applied, so approved
                    // overrides deleted, which overrides added.
                    MarkVacationsPlanDays(month, l.VacationsPlan.AddedDatesRanges, VacationsPlanType.Added);
                    MarkVacationsPlanDays(month, l.VacationsPlan.DeletedDatesRanges, VacationsPlanType.Deleted);
                    MarkVacationsPlanDays(month, l.VacationsPlan.ApprovedDatesRanges, VacationsPlanType.Approved);
                }
                
            }
        }
    }
}
