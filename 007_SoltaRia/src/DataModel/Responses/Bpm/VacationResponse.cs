using Newtonsoft.Json;

namespace DataModel.Responses.Bpm
{
    /// <summary>
    /// Identifies a vacation by employee and vacation ids.
    /// </summary>
    public class VacationResponse
    {
        /// <summary>
        /// Json names are snake_case here, unlike most camelCase models.
        /// </summary>
        [JsonProperty("employee_id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// ID отпуска
        /// </summary>
        [JsonProperty("vacation_id")]
        public int VacationId { get; set; }

        /// <summary>
        /// Номер заявки - актуален для запланированных отпусков
        /// </summary>
        [JsonProperty("order")]
        public string Order { get; set; }
    }
}
