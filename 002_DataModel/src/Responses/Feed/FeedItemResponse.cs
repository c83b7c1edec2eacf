using System;

namespace DataModel.Responses.Feed
{
	/// <summary>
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
