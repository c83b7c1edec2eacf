using Newtonsoft.Json;

namespace DataModel.Responses.Bpm
{
	/// <summary>
	///     Отпуск в отправки отпуска в BPM
	/// </summary>
	public class VacationResponse
	{
		/// <summary>
		///     Id сотрудника
		/// </summary>
		[JsonProperty("employee_id")]
		public int EmployeeId { get; set; }

		/// <summary>
		///     Id отпуска
		/// </summary>
		[JsonProperty("vacation_id")]
		public int VacationId { get; set; }

		/// <summary>
		///     Номер документа
		/// </summary>
		[JsonProperty("order")]
		public string Order { get; set; } = null!;
	}
}
