using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Модель шаблона уведомления
    /// </summary>
    public class RemedyNotificationTemplateRequest
    {
        /// <summary>
        /// Тема
        /// </summary>
        [Required]
        public string Theme { get; set; }

        /// <summary>
        /// Текст
        /// </summary>
        [Required]
        public string Subject { get; set; }

        /// <summary>
        /// Причина статуса
        /// </summary>
        public string StatusReason { get; set; }
    }
}
