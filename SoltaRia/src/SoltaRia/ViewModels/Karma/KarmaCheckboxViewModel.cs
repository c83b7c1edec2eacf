/*
 * Checkbox item for one karma feedback entry, with an editable Hashtag and Comment. It keeps the
 * starting values to report IsChanged. For custom feedback it raises CommentError on the main
 * thread 700 ms after Comment stops changing, so length checks don't flash while the user is
 * typing.
 */
using System;
using System.Reactive.Linq;
using SoltaRia.ViewModels.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Karma
{
	public class KarmaCheckboxViewModel : CheckboxViewModel
	{
		private readonly string _oldHashtag;
		private readonly string _oldComment;

		public KarmaCheckboxViewModel(string title, int id, bool isChecked, bool isEnabled, string description, bool isCustomFeedback = false, string hashtag = null, string comment = null, int? commentMinLength = null, int? commentMaxLength = null)
			: base(title, id, isChecked, isEnabled)
		{
			Description = description;
			IsCustomFeedback = isCustomFeedback;
			Hashtag = _oldHashtag = hashtag;
			Comment = _oldComment = comment;
			CommentMinLength = commentMinLength;
			CommentMaxLength = commentMaxLength;

			if (IsCustomFeedback)
			{
				this
					.WhenAnyValue(vm => vm.Comment)
					.Throttle(TimeSpan.FromMilliseconds(700))
					.ObserveOn(RxApp.MainThreadScheduler)
					.Subscribe(_ => OnPropertyChanged(nameof(CommentError)));
			}
		}

		public string Description { get; }
		public bool IsCustomFeedback { get; }
		public int? CommentMinLength { get; }
		public int? CommentMaxLength { get; }

		[Reactive]
		public string Hashtag { get; set; }

		[Reactive]
		public string Comment { get; set; }

		/// <summary>
		/// Compares against the constructor values and raises no change notification of its own.
		/// </summary>
		public bool IsChanged => _oldHashtag != Hashtag || _oldComment != Comment;

		public string CommentError
		{
			get
			{
				// An empty or blank comment never counts as an error.
				if (string.IsNullOrWhiteSpace(Comment)) return null;

				// A missing bound makes the lifted comparison false, so it is skipped; with min
				// 10, "abc" (length 3) gives the too-short message.
				return Comment?.Length < CommentMinLength
					? "Слишком короткий комментарий"
					: Comment?.Length > CommentMaxLength
						? "Слишком длинный комментарий"
						: null;
			}
		}
	}
}
