using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
	/// <summary>
	///     Часть сообщения чата, представляющая собой отформатированный текст
	/// </summary>
	public class TextMessageContentItem : BaseMessageContentItem
	{
		/// <summary>
		///     Конструктор
		/// </summary>
		[JsonConstructor]
		public TextMessageContentItem(string text, int order) : base(order)
		{
			Text = text;
		}

		/// <summary>
		///     Содержимое
		/// </summary>
		public string Text { get; }

		/// <summary>
		///     Тип
		/// </summary>
		public override ChatMessageItemType Type => ChatMessageItemType.Text;

		/// <summary>
		/// Lets a plain string stand where a text part is expected; the result always has order 0,
		/// so callers needing another position must use the constructor.
		/// Lets a plain string be used where a text item is expected; the item gets Order 0, so it
		/// sorts before any item with a positive order.
		/// </summary>
		public static implicit operator TextMessageContentItem(string text) => new TextMessageContentItem(text, 0);
	}
}
