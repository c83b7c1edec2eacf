using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    public class ProductCauseRequest
    {
        /// <summary>
        /// Both fields share one message, so missing either one reports the same text.
        /// </summary>
        [Required(ErrorMessage = "Продукт-причина не выбран")]
        public string ProductCode { get; set; }

        [Required(ErrorMessage = "Продукт-причина не выбран")]
        public string ProductName { get; set; }
    }
}
#pragma warning restore CS1591
