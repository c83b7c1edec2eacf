using System;
using DataModel.Common;

namespace DataModel.Requests.Reports
{
    /// <summary>
    /// Модель запроса на внесение отчета
    /// </summary>
    public class ReportRequest
    {
        /// <summary>
        /// Дата отчета
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Описание отчета
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Прикреплённый файл, содержащий информацию об отчете
        /// </summary>
        public FileModelByteArray File { get; set; }
    }
}
