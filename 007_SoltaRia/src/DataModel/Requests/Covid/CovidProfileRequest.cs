using DataModel.Enums.User;
using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Covid
{
    /// <summary>
    /// Health profile data; every field is required.
    /// </summary>
    public class CovidProfileCreateRequest
    {
        [Required]
        public string Address { get; set; }
        [Required]
        public string Email { get; set; }
        /// <summary>
        /// Digits only, exactly ten of them; the pattern alone would also match an empty string.
        /// </summary>
        [RegularExpression("^[0-9]*$", ErrorMessage = "Номер телефона должен быть в формате 9151234567")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Номер телефона должен быть в формате 9151234567")]
        [Required]
        public string Phone { get; set; }
        /// <summary>
        /// Required on a value type does not catch an omitted enum, since it defaults to zero.
        /// </summary>
        [Required]
        public GenderType Gender { get; set; }
        [Required]
        public DateTime Birthday { get; set; }
    }

    /// <summary>
    /// Update adds the login to the creation fields.
    /// </summary>
    public class CovidProfileUpdateRequest : CovidProfileCreateRequest
    {
        [Required]
        public string Login { get; set; }
    }
}
