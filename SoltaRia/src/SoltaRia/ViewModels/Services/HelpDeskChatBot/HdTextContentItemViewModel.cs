/*
 * Text content item whose text is the item's text with every © replaced by "; ", or null when the
 * item has no text.
 */
using DataModel.Responses.HelpDesk;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public class HdTextContentItemViewModel : BaseHdContentItemViewModel<TextMessageContentItem>
    {
        public HdTextContentItemViewModel(TextMessageContentItem item)
            : base(item)
        {
        }

        #region Properties

        public string Text => Item.Text?.Replace("©", "; ");

        #endregion
    }
}
