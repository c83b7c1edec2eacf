using System;

namespace DataModel.Responses.Feed
{
	/// <summary>
	/// One item of the news feed. Banner holds the raw image bytes from the JSON response.
	///     Модель объекта ленты
	/// </summary>
	public class FeedItemResponse
	{
		/// <summary>
		///     Идентификатор новости
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		///     Заголовок
		/// </summary>
		public string Title { get; set; } = null!;

		/// <summary>
		///     Баннер новости
		/// </summary>
		public byte[]? Banner { get; set; }

		/// <summary>
		///     Анонс
		/// </summary>
		public string? Announcement { get; set; }

		/// <summary>
		///     Содержание
		/// </summary>
		public string? Content { get; set; }

		/// <summary>
		/// Date and PostDate are separate fields, and either one can be used for sorting or
		/// display.
		///     Дата события
		/// </summary>
		public DateTime Date { get; set; }

		/// <summary>
		///     Дата размещения
		/// </summary>
		public DateTime PostDate { get; set; }

		/// <summary>
		///     Путь
		/// </summary>
		public string? FileRef { get; set; }
	}
}
