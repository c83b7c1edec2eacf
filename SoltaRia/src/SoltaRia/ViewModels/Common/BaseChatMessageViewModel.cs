using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Interfaces;

namespace SoltaRia.ViewModels.Common
{
    /// <summary>
    /// A chat entry wrapping its message model; the subclass tells which kind of entry it is.
    /// </summary>
    public abstract class BaseChatMessageViewModel<TMessage> : BaseViewModel, IChatMessage
    {
        protected BaseChatMessageViewModel()
        {
        }

        protected BaseChatMessageViewModel(TMessage message)
        {
            Message = message;
        }

        public TMessage Message { get; }

        public abstract ChatMessageType ChatMessageType { get; }
    }
}
