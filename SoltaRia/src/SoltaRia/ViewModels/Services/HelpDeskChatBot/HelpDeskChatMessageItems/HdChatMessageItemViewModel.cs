/*
 * Action item for a chat message item that keeps the item as given, without a null check, and
 * exposes its Type to the action list.
 */
using DataModel.Common;
using DataModel.Enums.Common;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot.HelpDeskChatMessageItems
{
    public class HdChatMessageItemViewModel : BaseViewModel, IHdActionItem
    {
        public HdChatMessageItemViewModel(ChatMessageItem chatMessageItem)
        {
            Item = chatMessageItem;
        }

        #region Properties

        public ChatMessageItem Item { get; }
      
        public ChatMessageItemType Type => Item.Type;

        #endregion
    }
}
