/*
 * Concrete chat message that adds collections of structured content: plain items, checkbox
 * options, typed media items and attachments. Each collection is a settable IEnumerable and stays
 * null unless assigned.
 */
using System.Collections.Generic;
using DataModel.Responses.HelpDesk;

namespace DataModel.Common
{
    public class ChatMessage : BaseChatMessage
    {
        public IEnumerable<ChatMessageItem> ChatItems { get; set; }

        public IEnumerable<CheckboxChatMessageItem> CheckboxItems { get; set; }

        /// <summary>
        /// Each media collection holds items whose Type is fixed by their class, so
        /// ImageMessageContentItem entries always report Image.
        /// </summary>
        public IEnumerable<ImageMessageContentItem> ImagesCollection { get; set; }

        public IEnumerable<VideoMessageContentItem> VideosCollection { get; set; }

        public IEnumerable<AudioMessageContentItem> AudiosCollection { get; set; }

        public IEnumerable<TextMessageContentItem> TextsCollection { get; set; }

        public IEnumerable<Attachment> Attachments { get; set; }
    }
}
