using System.ComponentModel.DataAnnotations;
using DataModel.Enums.User;
using System;

namespace DataModel.Requests.Covid
{
    /// <summary>
    /// Update adds the login to the creation fields.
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
