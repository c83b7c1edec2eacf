using DataModel.Enums.Common;
using Newtonsoft.Json;
using System;

namespace DataModel.Responses.HelpDesk
{
	/// <summary>
	///     Часть сообщения чата, представляющая собой видео
	/// Video attachment in a chat message; Json.NET rebuilds it through the constructor marked
	/// JsonConstructor.
	/// </summary>
	public class VideoMessageContentItem : BaseUrlMessageContentItem
	{
		/// <summary>
		///     Конструктор
		/// </summary>
		/// <inheritdoc />
		[JsonConstructor]
		public VideoMessageContentItem(string url, string fileName, int order)
			: base(url, fileName, order)
		{
		}

		/// <summary>
		///     Тип
		/// </summary>
		/// <inheritdoc />
		public override ChatMessageItemType Type => ChatMessageItemType.Video;
	}
}
