/*
 * Wraps a comment response for display and turns its creation date into text, using
 * DisplayTicketDate when a date is present and a fixed fallback string when it is null.
 */
using SoltaRia.Definitions.Extensions;

namespace SoltaRia.ViewModels.Services.RemedyTb.Items
{
    public class RemedyTbCommentViewModel : BaseViewModel
    {
        public string CreateDate => Item.CreateDate != null
            ? Item.CreateDate?.DisplayTicketDate()
            : "Дата создания неизвестна";

        public RemedyTbCommentViewModel(DataModel.Responses.RemedyTb.RemedyTbCommentResponse source)
        {
            Item = source;
        }

        public DataModel.Responses.RemedyTb.RemedyTbCommentResponse Item { get; }
    }
}
