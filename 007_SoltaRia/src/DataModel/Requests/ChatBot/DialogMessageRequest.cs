using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Requests.ChatBot
{
    /// <summary>
    /// A message the app sends to the chat bot; all fields except GateWayUrl carry Required.
    /// </summary>
    public class DialogMessageRequest
    {
        /// <summary>
        /// Required cannot catch an unset Guid, since Guid.Empty is still a value.
        /// </summary>
        [Required]
        public Guid Muid { get; set; }

        [Required]
        public string Message { get; set; }
        [Required]
        public string Action { get; set; }
        public string GateWayUrl { get; set; }

        [Required]
        public string InteractionId { get; set; }
    }
}
