using System;

namespace DataModel.Responses.ChatBot
{
	/// <summary>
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
		///     Идентификатор
		/// </summary>
		public Guid Muid { get; set; }
	}
}
