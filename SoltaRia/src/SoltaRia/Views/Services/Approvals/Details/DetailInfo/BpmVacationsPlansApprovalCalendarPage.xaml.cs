/*
 * Calendar page whose extra title area shows only the vacation-plans approval view.
 */
using SoltaRia.Views.Common;

namespace SoltaRia.Views.Services.Approvals.Details.DetailInfo
{
    public class BpmVacationsPlansApprovalCalendarPage : CalendarPage
    {
        public BpmVacationsPlansApprovalCalendarPage()
        {
            // The base constructor runs first, so clearing removes any title views already present
            // and leaves only this one.
            AdditionalTitleView.Clear();
            AdditionalTitleView.Add(new BpmVacationsPlansApprovalCalendarAdditionalView());
        }
    }
}
