/*
 * View model for one chat message bubble. It derives the bubble's look from the message, the
 * previous message and the current user: whether the message is the user's own, the shape of its
 * corners and whether to show the send time.
 */
using System;
using System.Windows.Input;
using SoltaRia.Definitions.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoltaRia.ViewModels.Common
{
    public class ChatMessageViewModel : BaseChatMessageViewModel<DataModel.Common.ChatMessage>
    {
        public ChatMessageViewModel()
        { }

        public ChatMessageViewModel(DataModel.Common.ChatMessage message, string currentUser) : base(message)
        {
            _currentUser    = currentUser ?? throw new ArgumentNullException(nameof(currentUser));
        }

        public ICommand NavigatingCommand { get; set; }

        private readonly string  _currentUser;

        private bool _isLast = true;

        public bool IsLast
        {
            get => _isLast;
            set
            {
                _isLast = value;
                OnPropertyChanged(nameof(IsLast));
                // CornerRadius depends on IsLast, so its change is announced as well.
                OnPropertyChanged(nameof(CornerRadius));
            }
        }

        private ICommand _itemTapCommand;
        public ICommand ItemTapCommand
        {
            get => _itemTapCommand;
            set
            {
                _itemTapCommand = value;
                OnPropertyChanged(nameof(ItemTapCommand));
            }
        }

        public virtual string Text => Message.Text;

        public DataModel.Common.ChatMessage PreviousMessage { get; set; }

        public bool IsMy => Message.From == _currentUser;

        public CornerRadius CornerRadius
        {
            get
            {
                // Corners run top-left, top-right, bottom-left, bottom-right, and the top corner
                // on the sender's side shrinks to 4 when the previous message has the same sender.
                // Example: an own message after another own message gets (16, 4, 16, 16) when
                // IsLast is true and (16, 4, 16, 4) when it is false.
                var sameUserRadius = PreviousMessage?.From == Message.From ? 4 : 16;
                var sameUserBottom =
                    IsLast ? PreviousMessage?.From == Message.From ? 16 : 4 : 4;

                return IsMy
                    ? new CornerRadius(16, sameUserRadius, 16, sameUserBottom)
                    : new CornerRadius(sameUserRadius, 16, sameUserBottom, 16);
            }
        }

        /// <summary>
        /// The time shows for the first message, on a change of sender, or after a gap of more than
        /// five minutes. For example, 10:00 followed by 10:05 hides it, while 10:06 shows it.
        /// </summary>
        public virtual bool IsShowTime =>
            PreviousMessage == null ||
            Message.From    != PreviousMessage.From ||
            (Message.From == PreviousMessage.From &&
             DateTime.SpecifyKind(Message.SentAt,         DateTimeKind.Utc) -
             DateTime.SpecifyKind(PreviousMessage.SentAt, DateTimeKind.Utc) > TimeSpan.FromMinutes(5));

        public virtual string MessageSentDateTime => Message.SentAt.ToString("HH:mm");

        public override ChatMessageType ChatMessageType => ChatMessageType.Message;
    }
}
