using DataModel.Enums.Covid;
using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Covid
{
    /// <summary>
    /// Модель запроса для регистрации заявки
    /// </summary>
    public class CovidRegistrationRequest
    {
        /// <summary>
        /// Id офис, в котором регистрируется заявка
        /// </summary>
        [Required]
        public int OfficeId { get; set; }

        /// <summary>
        /// Дата которая будет отображена на заявке (типа день, когда необходимо сделать тест)
        /// </summary>
        [Required]
        public DateTime TestDate { get; set; }

        /// <summary>
        /// Тип тестирования - Обычное / Мобильное тестирование
        /// </summary>
        public CovidTestingType TestingType { get; set; }
    }
}
