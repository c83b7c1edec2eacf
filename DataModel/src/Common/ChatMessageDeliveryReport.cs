/*
 * Extends the base chat message with the id of a delivered message.
 */
namespace DataModel.Common
{
    public class ChatMessageDeliveryReport : BaseChatMessage
    {
        public string DeliveredMessageId { get; set; }
    }
}
