using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.HR
{
    /// <summary>
    /// Справка НДФЛ
    /// </summary>
    public class OrderNdflRequest
    {
        /// <summary>
        /// Год формирования отчета
        /// </summary>
        [Required]
        public int Year { get; set; }

        /// <summary>
        /// Расширение файла
        /// </summary>
        [Required]
        public FileExtensionsEnum FileExtension { get; set; }
    }
}
