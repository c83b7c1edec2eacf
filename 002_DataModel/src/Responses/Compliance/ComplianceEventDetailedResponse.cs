namespace DataModel.Responses.Compliance
{
	/// <summary>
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
