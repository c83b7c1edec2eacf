using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Common
{
    public class TextRequest
    {
        [Required]
        public string Text { get; set; }

        /// <summary>
        /// Lets a string be passed wherever a TextRequest is expected.
        /// </summary>
        public static implicit operator TextRequest(string text) => new TextRequest { Text = text };
    }
}
