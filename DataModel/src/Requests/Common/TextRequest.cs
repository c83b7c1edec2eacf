using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Common
{
    public class TextRequest
    {
        [Required]
        public string Text { get; set; }

        /// <summary>
        /// Lets a string be passed wherever a TextRequest is expected.
        /// Lets a plain string stand in for a TextRequest. A null string yields a request whose
        /// Text fails [Required].
        /// </summary>
        public static implicit operator TextRequest(string text) => new TextRequest { Text = text };
    }
}
