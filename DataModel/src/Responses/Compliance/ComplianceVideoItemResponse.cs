namespace DataModel.Responses.Compliance
{
	/// <summary>
	///     Информация про видеоролик
	/// </summary>
	public class ComplianceVideoItemResponse
	{
		/// <summary>
		///     Постер
		/// </summary>
		public byte[] Poster { get; set; } = null!;

		/// <summary>
		///     Ссылка на видео
		/// </summary>
		public string Link { get; set; } = null!;

		/// <summary>
		///     Название
		/// </summary>
		public string Name { get; set; } = null!;
	}
}
