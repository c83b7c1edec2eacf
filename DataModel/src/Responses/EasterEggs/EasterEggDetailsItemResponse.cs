using DataModel.Enums.EasterEggs;

namespace DataModel.Responses.EasterEggs
{
	/// <summary>
	/// Full surprise details: the list item plus its animation and content.
	/// Extends the list item with the payload a client renders once the item is opened.
	/// </summary>
	public class EasterEggDetailsItemResponse : EasterEggItemResponse
	{
		public string? Animation { get; set; }

		public EasterEggContentType ContentType { get; set; }

		public string Content { get; set; } = null!;
	}
}
