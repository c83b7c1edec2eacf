using System;

namespace DataModel.Responses.ServiceDesk
{
    /// <summary>
    /// Даты на заявке.
    /// </summary>
    public class ServiceDeskDatesResponse
    {
        /// <summary>
        ///  Дата регистрации заявки.
        /// </summary>
        public DateTime? Created { get; set; }

        /// <summary>
        /// Дата выполнения заявки.
        /// </summary>
        public DateTime? Resolved { get; set; }

        /// <summary>
        /// Дата дедлайна.
        /// </summary>
        public DateTime? Deadline { get; set; }

        /// <summary>
        /// Дата согласования.
        /// </summary>
        public DateTime? Approvement { get; set; }
    }
}
