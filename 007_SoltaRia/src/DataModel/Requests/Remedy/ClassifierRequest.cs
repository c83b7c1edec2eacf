using DataModel.Definitions.Attributes;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

#pragma warning disable CS1591
namespace DataModel.Requests.Remedy
{
    public class ClassifierRequest
    {
        /// <summary>
        /// Required also rejects empty and whitespace-only strings by default.
        /// </summary>
        [Required(ErrorMessage = "Тип РМ не указан")]
        public string WorkPlace { get; set; }

        /// <summary>
        /// Required catches null, and NotEmpty rejects an empty sequence. Both use the same
        /// message, so the user sees one text either way.
        /// </summary>
        [NotEmpty(ErrorMessage = "Тип сервиса не выбран")]
        [Required(ErrorMessage = "Тип сервиса не выбран")]
        public IEnumerable<string> Services { get; set; }

        [Required(ErrorMessage = "Сложность не указана")]
        public string Сomplexity { get; set; }

        public string Reason { get; set; }
    }
}
#pragma warning restore CS1591
