/*
 * Wraps a comment response for a comment list. The base item gets the user, creation time and
 * text, and the full response stays available as Comment. The commands are assigned from outside
 * after construction, and the [Reactive] properties hold per-item display state that raises change
 * notification.
 */
using System.Windows.Input;
using DataModel.Responses.News;
using SoltaRia.ViewModels.Common;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.News.Items
{
    public class NewsCommentItemViewModel : CommentItemViewModel
    {
        public NewsCommentItemViewModel(CommentResponse comment)
            : base(comment.User, comment.Created, comment.Text)
        {
            Comment = comment;
        }

        public ICommand ChangeCommentCommand { get; set; }

        public ICommand ReplyCommand { get; set; }

        public ICommand ShowInternalCommentsCommand { get; set; }

        /// <summary>
        /// A ParentCommentId of zero marks a top-level comment; any other value makes this false.
        /// </summary>
        public bool IsUpperLevelComment => Comment.ParentCommentId == 0;

        public CommentResponse Comment { get; }

        [Reactive]
        public bool SeparatorIsVisible { get; set; }

        [Reactive]
        public string ShowGroupCommentsText { get; set; }

        [Reactive]
        public bool IsReply { get; set; }
    }
}
