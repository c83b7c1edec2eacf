using DataModel.Responses.Karma;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	/// <summary>
	/// Contract for peer feedback ("Karma"): app data, feedback, employee search, contacts, reasons
	/// and segments.
	/// </summary>
	public interface IKarmaLogic
	{
		/// <summary>
		/// Метод получения данных мобильного приложения для «Кармы»
		/// </summary>
		/// <param name="token">Токен</param>
		/// <returns>Ответ с данными мобильного приложения</returns>
		Task<KarmaDataResponse> GetDataAsync(CancellationToken token);

		/// <summary>
		/// Запрос на обновление обратной связи о сотруднике
		/// </summary>
		/// <param name="personId">Идентификатор сотрудника</param>
		/// <param name="feedbackIds">Идентификаторы выбранных комментариев</param>
		/// <param name="customFeedbackHashtag">Пользовательский хэш тэг</param>
		/// <param name="customFeedbackComment">Пользовательский комментарий</param>
		/// <param name="feedbackType">Сегмент обратной связи</param>
		/// <param name="token">Токен</param>
		Task UpdateFeedbackAsync(string personId, IEnumerable<int> feedbackIds, string customFeedbackHashtag, string customFeedbackComment, KarmaFeedbackType feedbackType, CancellationToken token);

		/// <summary>
		/// Поиск сотрудника по его имени
		/// </summary>
		Task<KarmaEmployeeSearchResponse> SearchEmployeeAsync(string searchText, CancellationToken token);

		/// <summary>
		/// Добавление контакта с сотрудником
		/// </summary>
		Task AddEmployeeContactAsync(string personId, string reasonId, CancellationToken token);

		/// <summary>
		/// Получает список причин для добавления контакта с сотрудником
		/// </summary>
		Task<IEnumerable<KarmaReason>> GetReasonsAsync(CancellationToken token);

		/// <summary>
		/// Получает список сегментов обратной связи
		/// </summary>
		Task<IEnumerable<KarmaFeedbackType>> GetSegmentsAsync(CancellationToken token);
	}
}
