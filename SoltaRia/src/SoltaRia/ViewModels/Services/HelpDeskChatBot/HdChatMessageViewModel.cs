/*
 * Builds the help-desk view of one chat message. The message's images, texts, videos and audios
 * become content view models sorted by Order, and checkbox items follow them. Attachments and chat
 * items become action items. Each missing collection counts as empty. The checkbox entries are
 * also exposed on their own, and the time label and text are adjusted for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using DataModel.Responses.HelpDesk;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewModels.Services.HelpDeskChatBot.HelpDeskChatMessageItems;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot
{
    public sealed class HdChatMessageViewModel : ChatMessageViewModel
    {
        public HdChatMessageViewModel(
            DataModel.Common.ChatMessage message,
            string currentUser,
            Func<Attachment, HdFileActionItemViewModel> fileViewModelFactory)
            : base(message, currentUser)
        {
            // OrderBy is stable, so items with equal Order keep the image, text, video, audio
            // sequence. Checkboxes are appended after the sort, and each of them reports Order
            // int.MaxValue.
            Content = (Message.ImagesCollection ?? new List<ImageMessageContentItem>())
                .Select<ImageMessageContentItem, IHdContentItem>(image => new HdImageContentItemViewModel(image))
                .Union((Message.TextsCollection ?? new List<TextMessageContentItem>())
                    .Select(text => new HdTextContentItemViewModel(text)))
                .Union((Message.VideosCollection ?? new List<VideoMessageContentItem>())
                    .Select(video => new HdVideoContentItemViewModel(video)))
                .Union((Message.AudiosCollection ?? new List<AudioMessageContentItem>())
                    .Select(audio => new HdAudioContentItemViewModel(audio)))
                .OrderBy(item => item.Order)
                .Union((Message.CheckboxItems ?? new List<DataModel.Common.CheckboxChatMessageItem>()).Select(checkbox => new HdCheckboxContentItemViewModel(checkbox.Title)))
                .ToArray();

            // Attachments come first, each made through the supplied factory, followed by the chat
            // items.
            ActionItems = (Message.Attachments ?? new List<Attachment>())
                .Select<Attachment, IHdActionItem>(item => fileViewModelFactory(item))
                .Union((Message.ChatItems ?? new List<DataModel.Common.ChatMessageItem>())
                    .Select(item => new HdChatMessageItemViewModel(item)))
                .ToArray();

            // Picks the checkbox entries back out of Content. The as-cast yields null for every
            // other kind before NotNull is applied, and the same instances that Content holds are
            // reused.
            Checkboxes = Content?.Select(contentItem => contentItem as HdCheckboxContentItemViewModel).NotNull().ToArray();
        }

        #region Properties

        public IEnumerable<IHdContentItem> Content { get; }

        public IEnumerable<IHdActionItem> ActionItems { get; }

        public override bool IsShowTime => true;

        /// <summary>
        /// A message sent on today's local date shows only the time, e.g. 14:05. Any other day
        /// shows the full date and time.
        /// </summary>
        public override string MessageSentDateTime => Message.SentAt.Date == DateTime.Now.Date
            ? Message.SentAt.ToString("HH:mm")
            : Message.SentAt.ToString("dd.MM.yyyy HH:mm");

        /// <summary>
        /// ClearText reads this property, so the © substitution happens before tags are stripped.
        /// </summary>
        public override string Text => base.Text?.Replace("©", "; ");

        /// <summary>
        /// Strips anything shaped like a tag, e.g. "&lt;b&gt;Hi&lt;/b&gt;" becomes "Hi". A null
        /// Text gives an empty string.
        /// </summary>
        public string ClearText => Regex.Replace(Text ?? string.Empty, "<.*?>", string.Empty, RegexOptions.Compiled);

        public ICommand DownloadAudioCommand { get; set; }

        public ICommand PlayAudioCommand { get; set; }

        public ICommand SeekAudioCommand { get; set; }

        public IEnumerable<HdCheckboxContentItemViewModel> Checkboxes { get; }

        #endregion
    }
}
