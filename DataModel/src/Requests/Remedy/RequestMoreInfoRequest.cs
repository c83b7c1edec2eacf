/*
 * Holds a request to move a Remedy request to the needs-clarification state; Id, Comment and
 * Sendto are Required, and ExtEmail's rule is tied to Sendto being external.
 */
using System.ComponentModel.DataAnnotations;
using DataModel.Definitions.Attributes;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Модель запроса перевода в состояние "Требуется уточнение"
    /// </summary>
    public class RequestMoreInfoRequest
    {
        [Required]
        public string Id { get; set; }

        [Required]
        public string Comment { get; set; }

        [Required]
        public string Sendto { get; set; }
        public string ExtFio { get; set; }

        /// <summary>
        /// EmailAddress lets null through, so only a filled-in address is format-checked.
        /// </summary>
        [RequiredFor(PropertyName = nameof(Sendto), PropertyValue = "external")]
        [EmailAddress(ErrorMessage = "Невалидный Email")]
        public string ExtEmail { get; set; }
        /// <summary>
        /// No attribute ties these two together, so either may arrive without the other.
        /// </summary>
        public byte[] AttachmentData { get; set; }
        public string AttachmentName { get; set; }
    }
}
