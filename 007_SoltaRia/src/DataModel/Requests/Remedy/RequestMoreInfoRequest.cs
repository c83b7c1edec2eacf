using DataModel.Definitions.Attributes;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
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
        /// ExtEmail is required only when Sendto starts with "external", ignoring case.
        /// EmailAddress accepts null, so an empty ExtEmail passes whenever Sendto does not match.
        /// </summary>
        [RequiredFor(PropertyName = nameof(Sendto), PropertyValue = "external")]
        [EmailAddress(ErrorMessage = "Невалидный Email")]
        public string ExtEmail { get; set; }

        public byte[] AttachmentData { get; set; }

        public string AttachmentName { get; set; }
    }
}
#pragma warning restore CS1591
