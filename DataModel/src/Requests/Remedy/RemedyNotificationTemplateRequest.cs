using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.Remedy
{
    /// <summary>
    /// Theme and Subject must be non-blank. StatusReason is a string here, unlike the int in
    /// ChangeStateToSolveRequest.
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
