/*
 * Adapts an idea comment response to the common comment row. It passes author, creation time and
 * message to the base and keeps the response.
 */
using DataModel.Responses.InternalDigitalAutomation;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation
{
    public class IdaCommentItemViewModel : CommentItemViewModel
    {
        public IdaCommentItemViewModel(IdaIdeaCommentItemResponse item) : base(item.Author, item.CreatedAt, item.Message)
        {
            Item = item;
        }

        public IdaIdeaCommentItemResponse Item { get; }
    }
}
