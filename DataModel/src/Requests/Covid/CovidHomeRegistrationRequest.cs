using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Covid
{
    /// <summary>
    /// Данные заявления на выезд тестовой бригады
    /// </summary>
    public class CovidHomeRegistrationRequest
    {
        /// <summary>
        /// ФИО сотрудника для которого регистрируется заявка
        /// </summary>
        public string FullName { get; set; }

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
        /// Телефон заявителя
        /// </summary>
        [RegularExpression(@"^[0-9]*$", ErrorMessage = "Номер телефона должен быть в формате 9151234567")]
        [StringLength(10, MinimumLength = 10, ErrorMessage = "Номер телефона должен быть в формате 9151234567")]
        [Required]
        public string Phone { get; set; }

        /// <summary>
        /// День рождения заявителя
        /// </summary>
        [Required]
        public DateTime Birthday { get; set; }

        /// <summary>
        /// Комментарии
        /// </summary>
        public string Comment { get; set; }
    }
}
