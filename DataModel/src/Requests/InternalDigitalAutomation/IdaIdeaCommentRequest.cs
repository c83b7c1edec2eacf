using DataModel.Enums.User;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.InternalDigitalAutomation
{
    /// <summary>
    /// Request body for a comment on an idea. Only Comment is required, and IsPrivate defaults to
    /// false.
    /// </summary>
    public class IdaIdeaCommentRequest
    {
        /// <summary>
        /// Data annotations reject a request without a comment during model validation.
        /// Признак, что комментаорий может видеть только автор
        /// </summary>
        public bool IsPrivate { get; set; }

        /// <summary>
        /// Текст комментария
        /// </summary>
        [Required]
        public string Comment { get; set; }
    }
}
