/*
 * Lets chat messages of different kinds expose their ChatMessageType, so code can tell them apart.
 */
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Interfaces
{
    public interface IChatMessage
    {
        ChatMessageType ChatMessageType { get; }
    }
}
