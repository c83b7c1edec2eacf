using DataModel.Common;

namespace DataModel.Responses.Reports
{
    /// <summary>
    /// Отчет
    /// </summary>
    public class ReportResponse : ReportItem
    {
        /// <summary>
        /// ФИО автора текущего мобильного отчета
        /// </summary>
        public string AuthorFullName { get; set; }

        /// <summary>
        /// Файл прикрепленный к отчету
        /// </summary>
        public FileModelByteArray File { get; set; }
    }
}
