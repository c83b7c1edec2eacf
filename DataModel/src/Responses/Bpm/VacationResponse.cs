using Newtonsoft.Json;

namespace DataModel.Responses.Bpm
{
	/// <summary>
	/// Identifies a vacation by employee and vacation ids.
	///     Отпуск в отправки отпуска в BPM
	/// </summary>
	public class VacationResponse
	{
		/// <summary>
		/// Json names are snake_case here, unlike most camelCase models.
		///     Id сотрудника
		/// </summary>
		[JsonProperty("employee_id")]
		public int EmployeeId { get; set; }

		/// <summary>
		/// ID отпуска
		///     Id отпуска
		/// </summary>
		[JsonProperty("vacation_id")]
		public int VacationId { get; set; }

		/// <summary>
		/// Номер заявки - актуален для запланированных отпусков
		///     Номер документа
		/// </summary>
		[JsonProperty("order")]
		public string Order { get; set; } = null!;
	}
}
