using System;

namespace DataModel.Responses.ChatBot
{
	/// <summary>
	/// The reply to creating a chatbot session.
	///     Представляет информацию по сообщению в диалогах
	/// </summary>
	public class DialogMessageResponse
	{
		/// <summary>
		///     Результат
		/// </summary>
		public int Result { get; set; }

		/// <summary>
		///     Сообщение об ошибке
		/// </summary>
		public string? Message { get; set; }

		/// <summary>
		/// Muid is an identifier of the message.
		///     Идентификатор
		/// </summary>
		public Guid Muid { get; set; }
	}
}
