using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.InternalDigitalAutomation
{
    public class IdaIdeaCommentRequest
    {
        public bool IsPrivate { get; set; }
        /// <summary>
        /// Data annotations reject a request without a comment during model validation.
        /// </summary>
        [Required]
        public string Comment { get; set; }
    }
}
