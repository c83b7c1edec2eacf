using System.Linq;
using System.Windows.Input;

using DataModel.Remedy;

using SoltaRia.Definitions.Extensions;

namespace SoltaRia.ViewModels.Services.Remedy.Actions
{
    /// <summary>
    /// One comment of a ticket's thread; the tap is handled by the page's CommentTapCommand.
    /// </summary>
    public class CommentsItemViewModel : BaseViewModel
    {
        public CommentsItemViewModel(WorkDetails workDetail)
        {
            WorkDetail = workDetail;
        }

        public WorkDetails WorkDetail { get; }

        public ICommand CommentTapCommand { get; set; }

        /// <summary>
        /// Submit date in local time, for example "5 мая в 14:30".
        /// </summary>
        public string Date => WorkDetail.SubmitDate.ToLocalTime().DisplayTicketDate();

        public bool HasFiles => WorkDetail.Files?.Any() == true;
    }
}
