namespace DataModel.Responses.Compliance
{
	/// <summary>
	/// Adds the image bytes and description to the base compliance event.
	///     Информация о мероприятии
	/// </summary>
	public class ComplianceEventDetailedResponse : ComplianceEventResponse
	{
		/// <summary>
		///     Картинка
		/// </summary>
		public byte[] Image { get; set; }

		/// <summary>
		///     Описание
		/// </summary>
		public string Description { get; set; }
	}
}
