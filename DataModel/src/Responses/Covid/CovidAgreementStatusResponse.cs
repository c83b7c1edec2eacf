using DataModel.Enums.Covid;

namespace DataModel.Responses.Covid
{
	/// <summary>
	///     Положительный/отрицательный статус согласия
	/// </summary>
	public class CovidAgreementStatusResponse
	{
		/// <summary>
		///     Текущий статус
		/// </summary>
		public bool IsAgreed { get; set; }

		/// <summary>
		///     Тип площадки
		/// </summary>
		public TestingSiteType TestingSiteType { get; set; }
	}
}
