using DataModel.Enums.Common;
using Newtonsoft.Json;

namespace DataModel.Responses.HelpDesk
{
	/// <summary>
	///     Часть сообщения чата, представляющая собой видео
	/// </summary>
	public class VideoMessageContentItem : BaseUrlMessageContentItem
	{
		/// <summary>
		///     Конструктор
		/// </summary>
		[JsonConstructor]
		public VideoMessageContentItem(string url, string? fileName, int order) : base(url, fileName, order) { }

		/// <summary>
		///     Тип
		/// </summary>
		public override ChatMessageItemType Type => ChatMessageItemType.Video;
	}
}
