using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.HR
{
    /// <summary>
    /// Лист о доходах
    /// </summary>
    public class OrderPaySheetRequest
    {
        /// <summary>
        /// Год формирования отчета
        /// </summary>
        [Required]
        public int Year { get; set; }

        /// <summary>
        /// Месяц формирования отчета
        /// </summary>
        [Required]
        [Range(1, 12)]
        public int Month { get; set; }
    }
}
