/*
 * Prepares the approval calendar for one year and a plan whose single added range runs from 20
 * January to 10 March 2027. It then expects 15 February, in a month that holds neither end of the
 * range, to have the yellow background.
 */
using System;
using System.Linq;
using SoltaRia.Definitions.Models;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.ViewModels.Services.Approvals.Details.DetailInfo;
using Xunit;

namespace SoltaRia.Tests.App
{
    public class VacationsPlanCalendarTests
    {
        [Fact]
        public void PlanSpanningThreeMonths_MarksTheMiddleMonthToo()
        {
            var viewModel = new BpmVacationsPlansApprovalCalendarViewModel(null, null, null, null, null);
            viewModel.Prepare(new CalendarVmLink(new[] { 2027 }, "Sidorova Maria Pavlovna", new VacationsPlanModel
            {
                AddedDatesRanges = new[] { (new DateTime(2027, 1, 20), new DateTime(2027, 3, 10)) },
                DeletedDatesRanges = Array.Empty<(DateTime, DateTime)>(),
                ApprovedDatesRanges = Array.Empty<(DateTime, DateTime)>(),
            }));

            // Single also requires that exactly one year was built from the one year given in the
            // link.
            var day = viewModel.Years.Single().Months.SelectMany(month => month.Weeks).SelectMany(week => week.Days)
                .First(d => d.DayModel.Date.Date == new DateTime(2027, 2, 15));
            Assert.Equal(AppColor.Yellow, day.DayModel.BackgroundColor);
        }
    }
}
