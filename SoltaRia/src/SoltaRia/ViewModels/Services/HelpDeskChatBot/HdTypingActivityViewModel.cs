/*
 * Chat entry for a typing activity. It adds nothing to its base except reporting its message type
 * as Typing.
 */
using DataModel.Common;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public class HdTypingActivityViewModel : BaseChatMessageViewModel<TypingActivity>
    {
        public HdTypingActivityViewModel(TypingActivity message)
            : base(message)
        {
        }

        #region Properties

        public override ChatMessageType ChatMessageType => ChatMessageType.Typing;

        #endregion
    }
}
