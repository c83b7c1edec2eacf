using DataModel.Enums.EasterEggs;

namespace DataModel.Responses.EasterEggs
{
	/// <summary>
	/// Extends the list item with the payload a client renders once the item is opened.
	/// </summary>
	public class EasterEggDetailsItemResponse : EasterEggItemResponse
	{
		public string? Animation { get; set; }

		public EasterEggContentType ContentType { get; set; }

		public string Content { get; set; } = null!;
	}
}
