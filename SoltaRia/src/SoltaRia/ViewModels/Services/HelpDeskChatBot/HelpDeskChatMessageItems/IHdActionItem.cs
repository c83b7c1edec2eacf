/*
 * Declares the interface through which help-desk chat action items expose their message item type.
 */
using DataModel.Enums.Common;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot.HelpDeskChatMessageItems
{
    public interface IHdActionItem
    {
        ChatMessageItemType Type { get; }
    }
}
