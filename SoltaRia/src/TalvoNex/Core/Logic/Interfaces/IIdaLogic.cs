using DataModel.Common;
using DataModel.Requests.InternalDigitalAutomation;
using DataModel.Responses;
using DataModel.Responses.InternalDigitalAutomation;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	/// <summary>
	/// Contract for ideas and the stupidity-championship problems. Ideas and problems are addressed
	/// by string ids, but files are addressed by an int id through GetFileAsync.
	/// </summary>
	public interface IIdaLogic
	{
		/// <summary>
		/// Получает список идей, созданных текущим пользователем
		/// </summary>
		Task<IEnumerable<IdaIdeaItemResponse>> GetMyIdeasAsync(CancellationToken token);

		/// <summary>
		/// Поиск идей
		/// </summary>
		Task<IEnumerable<IdaIdeaItemResponse>> SearchIdeasAsync(IdaIdeaSearchRequest data, CancellationToken token);

		/// <summary>
		/// Поиск проблем для конкурса глупости
		/// </summary>
		Task<IEnumerable<StupidityChampionshipProblemItemResponse>> SearchStupidityChampionshipProblemsAsync(
			StupidityChampionshipProblemsSearchRequest data, CancellationToken token);

		/// <summary>
		/// Получает информацию о конкретной идее 
		/// </summary>
		Task<IdaIdeaDetailsResponse> GetIdeaAsync(string ideaId, CancellationToken token);

		/// <summary>
		/// Получает информацию о конкретной проблеме
		/// </summary>
		Task<StupidityChampionshipProblemDetailsResponse> GetStupidityChampionshipProblemAsync(string problemId, CancellationToken token);

		/// <summary>
		/// Создает новую идею
		/// </summary>
		Task<IdaIdeaDetailsResponse> CreateIdeaAsync(IdaIdeaModificationRequest idea, CancellationToken token);

		/// <summary>
		/// Создает новую проблему
		/// </summary>
		Task<StupidityChampionshipProblemDetailsResponse> CreateStupidityChampionshipProblemAsync(
			StupidityChampionshipProblemCreateRequest problem, CancellationToken token);

		/// <summary>
		/// Изменяет существующую идею
		/// </summary>
		Task<bool> UpdateIdeaAsync(string ideaId, IdaIdeaModificationRequest idea, CancellationToken token);

		/// <summary>
		/// Ставит высокую оценку (лайк) за идею
		/// </summary>
		Task<bool> AddLikeAsync(string ideaId, CancellationToken token);

		/// <summary>
		/// Убирает высокую оценку (лайк) за идею
		/// </summary>
		Task<bool> RemoveLikeAsync(string ideaId, CancellationToken token);

		/// <summary>
		/// Ставит низкую оценку (дизлайк) за идею
		/// </summary>
		Task<bool> AddDislikeAsync(string ideaId, CancellationToken token);

		/// <summary>
		/// Убирает низкую оценку (дизлайк) за идею
		/// </summary>
		Task<bool> RemoveDislikeAsync(string ideaId, CancellationToken token);

		/// <summary>
		/// Создает комментарий к идее
		/// </summary>
		Task<string> AddCommentAsync(string ideaId, IdaIdeaCommentRequest commentRequest, CancellationToken token);

		/// <summary>
		/// Удаляет комментарий из идеи
		/// </summary>
		Task<bool> DeleteCommentAsync(string ideaId, string commentId, CancellationToken token);

		/// <summary>
		/// Получает признаки фильтрации идей
		/// </summary>
		Task<IdaIdeaFiltersResponse> GetIdeasFiltersAsync(CancellationToken token);

		/// <summary>
		/// Получает признаки фильтрации идей на стадии создания
		/// </summary>
		Task<IdaIdeaCreatingFiltersResponse> GetIdeaCreatingFiltersAsync(CancellationToken token);

		/// <summary>
		/// Выполняет поиск фильтров регионов для создания идеи
		/// </summary>
		Task<IEnumerable<string>> SearchIdeasFiltersRegionsAsync(IdaIdeaFiltersRegionsSearchRequest data, CancellationToken token);

		/// <summary>
		/// Получает список файлов
		/// </summary>
		Task<IEnumerable<FileInfoModel>> GetFilesAsync(CancellationToken token);

		/// <summary>
		/// Получает список вопросов и ответов при создании/редактировании идеи
		/// </summary>
		Task<IEnumerable<IdaFaqItemResponse>> GetFaqsAsync(CancellationToken token);

		/// <summary>
		/// Задать вопрос
		/// </summary>
		Task<bool> AskFaqAsync(string question, CancellationToken token);

		/// <summary>
		/// Получает файл по определенному идентификатору
		/// </summary>
		Task<FileModelByteArray> GetFileAsync(int id, CancellationToken token);

		/// <summary>
		/// Удаляет идею
		/// </summary>
		Task<bool> DeleteIdeaAsync(string ideaId, CancellationToken token);

		/// <summary>
		/// Возвращает статистику пользователя (по лайкам/дизлайкам, комментариям)
		/// </summary>
		Task<IdaAccountStatisticsResponse> GetAccountStatisticsAsync(CancellationToken token);

		/// <summary>
		/// Получает список хэштегов и идей, в которых они содержатся
		/// </summary>
		Task<IEnumerable<IdaHashtagItemResponse>> GetHashtagsAsync(CancellationToken token);
	}
}
