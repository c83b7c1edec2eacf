using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Common
{
    public class TextRequest
    {
        [Required]
        public string Text { get; set; }

        /// <summary>
        /// Lets a plain string stand in for a TextRequest. A null string yields a request whose
        /// Text fails [Required].
        /// </summary>
        public static implicit operator TextRequest(string text) => new TextRequest { Text = text };
    }
}
