using System;
using System.Collections.Generic;
using DataModel.Responses.Bpm;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Vacation;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// Opens the own vacations: the calendar years, the vacations to sign and the tab to show.
    /// </summary>
    public class MyVacationsVmLink : CalendarVmLink
    {
        public MyVacationsVmLink(
            IEnumerable<YearViewModel> years,
            string pageTitle,
            IEnumerable<VacationToSignItemResponse> vacationsToSign,
            MyVacationsTabType selectedTab,
            Action<MyVacationsViewModel> vmPreparedCallback = null)
            : base(years, pageTitle)
        {
            VacationsToSign = vacationsToSign;
            SelectedTab = selectedTab;
            VmPreparedCallback = vmPreparedCallback;
        }

        public IEnumerable<VacationToSignItemResponse> VacationsToSign { get; }

        public MyVacationsTabType SelectedTab { get; }

        /// <summary>
        /// Runs once the page has built its list, before the calendar is coloured.
        /// </summary>
        public Action<MyVacationsViewModel> VmPreparedCallback { get; }

        /// <summary>
        /// Receives the vacations after one of them was signed on the opened page.
        /// </summary>
        public Action<IEnumerable<VacationToSignItemResponse>> VacationSignedCallback { get; set; }

        public DateTimeOffset? DateOfMonthToScrollTo { get; set; }
    }
}
