using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Covid
{
    /// <summary>
    /// Inherits all validation from the create request and adds a required Login.
    /// </summary>
    public class CovidProfileUpdateRequest : CovidProfileCreateRequest
    {
        /// <summary>
        /// Логин сотрудника
        /// </summary>
        [Required]
        public string Login { get; set; }
    }
}
