using System;

namespace DataModel.Requests.HR
{
    /// <summary>
    /// Справка о месте работы
    /// </summary>
    public class OrderСertificateOfEmploymentRequest
    {
        /// <summary>
        /// С
        /// </summary>
        public DateTime? VacationFrom { get; set; }

        /// <summary>
        /// По
        /// </summary>
        public DateTime? VacationTo { get; set; }

        /// <summary>
        /// Содержать информацию о ЗП
        /// </summary>
        public bool IsSalaryDisplayed { get; set; }
    }
}
