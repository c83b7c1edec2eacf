using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Remedy;
using Newtonsoft.Json;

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
        /// Files is optional.
        /// Прикрепленные файлы
        /// </summary>
        public IEnumerable<WorkDetailFile> Files { get; set; }

        /// <summary>
        /// A DateTime is never null, so Required accepts any Date, including default(DateTime).
        /// Дата
        /// </summary>
        [Required]
        public DateTime Date { get; set; }
    }
}
