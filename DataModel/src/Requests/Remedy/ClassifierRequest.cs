using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataModel.Definitions.Attributes;
using DataModel.Enums.Remedy;
using Newtonsoft.Json;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Classifier for solving a Remedy request. Services must be present and, via NotEmpty, contain
    /// at least one item. The Complexity property name starts with a Cyrillic letter, so nameof and
    /// serialized names use that spelling.
    /// </summary>
    public class ClassifierRequest
    {
        /// <summary>
        /// Required also rejects empty and whitespace-only strings by default.
        /// Тип РМ
        /// </summary>
        [Required(ErrorMessage = "Тип РМ не указан")]
        public string WorkPlace { get; set; }

        /// <summary>
        /// Required catches null, and NotEmpty rejects an empty sequence. Both use the same
        /// message, so the user sees one text either way.
        /// Тип сервиса
        /// </summary>
        [NotEmpty(ErrorMessage = "Тип сервиса не выбран")]
        [Required(ErrorMessage = "Тип сервиса не выбран")]
        public IEnumerable<string> Services { get; set; }

        /// <summary>
        /// Сложность
        /// </summary>
        [Required(ErrorMessage = "Сложность не указана")]
        public string Сomplexity { get; set; }

        /// <summary>
        /// Причина
        /// </summary>
        public string Reason { get; set; }
    }
}
