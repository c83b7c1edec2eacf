using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace DataModel.Responses.Remedy
{
    /// <summary>
    /// Code is an int, so a missing value reads as 0.
    /// Информация об элементе справочника для выбора причины завершения работ (аварии) ремеди.
    /// </summary>
    public class RemedyStatusReasonItemResponse
    {
        /// <summary>
        /// Код.
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Наименование.
        /// </summary>
        public string Name { get; set; }
    }
}
