using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.ChatBot
{
    /// <summary>
    /// A message the app sends to the chat bot; all fields except GateWayUrl carry Required.
    /// Запрос на отправку данных в chap-bot
    /// </summary>
    public class DialogMessageRequest
    {
        /// <summary>
        /// Required cannot catch an unset Guid, since Guid.Empty is still a value.
        /// Guid is a value type, so [Required] is satisfied even by Guid.Empty. Message, Action and
        /// InteractionId are required, while GateWayUrl is optional.
        /// </summary>
        [Required]
        public Guid Muid { get; set; }

        /// <summary>
        /// Сообщение в ответ на событие в диалоге с ботом
        /// </summary>
        [Required]
        public string Message { get; set; }

        /// <summary>
        /// Действия
        /// </summary>
        [Required]
        public string Action { get; set; }

        /// <summary>
        /// Шлюз по которому нужно отправлять запрос
        /// </summary>
        public string GateWayUrl { get; set; }

        /// <summary>
        /// Id для мастер сессии
        /// </summary>

        [Required]
        public string InteractionId { get; set; }
    }
}
