namespace DataModel.Common
{
    /// <summary>
    /// Chat hub message that tells the other side someone is typing; it carries only the base
    /// message fields.
    /// </summary>
    public class TypingActivity : BaseChatMessage
    {
    }
}
