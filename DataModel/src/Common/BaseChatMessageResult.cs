namespace DataModel.Common
{
    /// <summary>
    /// The chat hub's answer to a sent message or typing activity.
    /// </summary>
    public class BaseChatMessageResult
    {
        public bool IsSent { get; set; }
    }
}
