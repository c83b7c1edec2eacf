using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Remedy;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Модель запроса добавления рабочих деталей к заявке Remedy
    /// </summary>
    public class WorkDetailRequest
    {
        /// <summary>
        /// Идентификатор заявки
        /// </summary>
        [Required]
        public string Id { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        [Required]
        public string Comment { get; set; }

        /// <summary>
        /// Прикрепленные файлы
        /// </summary>
        public IEnumerable<WorkDetailFile> Files { get; set; }

        /// <summary>
        /// Дата
        /// </summary>
        [Required]
        public DateTime Date { get; set; }
    }
}
