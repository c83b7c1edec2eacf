/*
 * Image content item that holds raw image bytes. Newtonsoft.Json builds it through the marked
 * constructor, and its Type is always Image.
 */
using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
    public class ImageMessageContentItem : BaseMessageContentItem
    {
        [JsonConstructor]
        public ImageMessageContentItem(byte[] image, int order) : base(order)
        {
            Image = image;
        }

        /// <summary>
        /// The getter returns the same array passed to the constructor.
        /// </summary>
        public byte[] Image { get; }

        public override ChatMessageItemType Type => ChatMessageItemType.Image;
    }
}
