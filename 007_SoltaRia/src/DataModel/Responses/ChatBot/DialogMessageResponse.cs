using System;

namespace DataModel.Responses.ChatBot
{
    /// <summary>
    /// The reply to creating a chatbot session.
    /// </summary>
    public class DialogMessageResponse
    {
        public int Result { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Muid is an identifier of the message.
        /// </summary>
        public Guid Muid { get; set; }
    }
}
