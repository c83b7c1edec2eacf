/*
 * Tells a real chat message apart from a typing indicator.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum ChatMessageType
    {
        Message,

        Typing
    }
}
