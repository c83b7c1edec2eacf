namespace DataModel.Responses.Compliance
{
	/// <summary>
	///     Модель комикса
	/// </summary>
	public class ComplianceComicItemResponse
	{
		/// <summary>
		///     Идентификатор
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		///     Постер
		/// </summary>
		public byte[] Poster { get; set; } = null!;

		/// <summary>
		///     Заголовок
		/// </summary>
		public string Title { get; set; } = null!;

		/// <summary>
		///     Описание
		/// </summary>
		public string Description { get; set; } = null!;
	}
}
