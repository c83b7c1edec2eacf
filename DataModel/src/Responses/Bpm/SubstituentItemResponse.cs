namespace DataModel.Responses.Bpm
{
	/// <summary>
	/// Person who stands in for the user, with the duties covered.
	///     Замещающий для пользователя
	/// </summary>
	public class SubstituentItemResponse
	{
		/// <summary>
		///     ФИО
		/// </summary>
		public string FullName { get; set; } = null!;

		/// <summary>
		///     Функциональные обязанности
		/// </summary>
		public string FunctionalResponsibilities { get; set; } = null!;
	}
}
