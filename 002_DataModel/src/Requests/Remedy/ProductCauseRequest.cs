using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Модель запроса продукта-причины
    /// </summary>
    public class ProductCauseRequest
    {
        /// <summary>
        /// Код продукта
        /// </summary>
        [Required(ErrorMessage = "Продукт-причина не выбран")]
        public string ProductCode { get; set; }

        /// <summary>
        /// Имя продукта
        /// </summary>
        [Required(ErrorMessage = "Продукт-причина не выбран")]
        public string ProductName { get; set; }
    }
}
