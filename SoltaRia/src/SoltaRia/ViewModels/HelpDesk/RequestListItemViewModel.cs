/*
 * Wraps a help-desk Request for a list row. The description and RemedyID are copied once at
 * construction, while Date and EndDate read the current Request every time they are accessed and
 * format it in local time.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using DataModel.HelpDesk;
using Request = DataModel.HelpDesk.Request;

namespace SoltaRia.ViewModels.HelpDesk
{
    public class RequestListItemViewModel : BaseViewModel
    {   
        public RequestListItemViewModel(Request request, bool isShow = true)
        {
            RequestText = request.Description;
            Name = request.RemedyID;
            // isShow defaults to true, so rows show the archive date unless a caller passes false.
            ShowArchiveDate = isShow;
            Request = request;
        }

        public Request Request { get; set; }
        public string Date
        {
            get
            {
                // A missing creation date gives null, so the bound label receives no text.
                if (Request.Created == null)
                    return null;
                return Request.Created.DateTime.ToLocalTime().ToString();
            }
        }

        public string RequestText { get; set; }
        public string Name { get; set; }
        public bool ShowArchiveDate { get; set; }
        public string EndDate
        {
            get 
            {
                // A request that has no decision date gives a null EndDate.
                if (Request.RDateDecision == null)
                    return null;
                return Request.RDateDecision.DateTime.ToLocalTime().ToString();
            }
        }
        public ICommand RequestTapCommand { get; set; }
    }
}
