using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Модель запроса продукта-причины
    /// </summary>
    public class ProductCauseRequest
    {
        /// <summary>
        /// Both fields share one message, so missing either one reports the same text.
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
