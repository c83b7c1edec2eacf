/*
 * Declares the interface through which help-desk chat content items expose their message item type
 * and position.
 */
using DataModel.Enums.Common;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public interface IHdContentItem
    {
        ChatMessageItemType Type { get; }

        int Order { get; }
    }
}
