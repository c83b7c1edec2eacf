using System.ComponentModel.DataAnnotations;
using DataModel.Common;
using DataModel.Enums.Remedy;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Id and Comment must be non-blank. ResolutionCategory2 and ParentId may be null.
    /// Модель запроса перевода в состояние Возвращено
    /// </summary>
    public class ChangeStateToReturnRequest
    {
        /// <summary>
        /// Id and Comment are required; ResolutionCategory2 and ParentId may be omitted.
        /// </summary>
        [Required]
        public string Id { get; set; }

        public string ResolutionCategory2 { get; set; }

        [Required]
        public string Comment { get; set; }

        public string ParentId { get; set; }
    }
}
