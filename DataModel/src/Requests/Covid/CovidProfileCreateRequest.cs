using DataModel.Enums.User;
using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Covid
{
    /// <summary>
    /// Health profile data; every field is required.
    /// Данные заявления на выезд тестовой бригады
    /// </summary>
    public class CovidProfileCreateRequest
    {
        /// <summary>
        /// Адрес
        /// </summary>
        [Required]
        public string Address { get; set; }

        /// <summary>
        /// Email почта сотрудника
        /// </summary>
        [Required]
        public string Email { get; set; }

        /// <summary>
        /// Digits only, exactly ten of them; the pattern alone would also match an empty string.
        /// Телефон заявителя
        /// </summary>
        [RegularExpression(@"^[0-9]*$", ErrorMessage = "Номер телефона должен быть в формате 9151234567")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Номер телефона должен быть в формате 9151234567")]
        [Required]
        public string Phone { get; set; }

        /// <summary>
        /// Required on a value type does not catch an omitted enum, since it defaults to zero.
        /// Пол сотрудника
        /// </summary>
        [Required]
        public GenderType Gender { get; set; }

        /// <summary>
        /// День рождения заявителя
        /// </summary>
        [Required]
        public DateTime Birthday { get; set; }
    }
}
