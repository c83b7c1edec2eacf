using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
    public class TextMessageContentItem : BaseMessageContentItem
    {
        [JsonConstructor]
        public TextMessageContentItem(string text, int order) : base(order)
        {
            Text = text;
        }
        
        public string Text { get; }

        public override ChatMessageItemType Type => ChatMessageItemType.Text;

        /// <summary>
        /// Lets a plain string be used where a text item is expected; the item gets Order 0, so it
        /// sorts before any item with a positive order.
        /// </summary>
        public static implicit operator TextMessageContentItem(string text) => new TextMessageContentItem(text, 0);
    }
}
