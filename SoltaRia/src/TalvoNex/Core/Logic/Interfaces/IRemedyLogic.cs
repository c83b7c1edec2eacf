using DataModel.Enums.Remedy;
using DataModel.Remedy;
using DataModel.Requests.Remedy;
using DataModel.Responses.Remedy;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	/// <summary>
	/// Contract for Remedy tickets. Most calls take the entity type along with the string id.
	/// </summary>
	public interface IRemedyLogic
	{
		Task<IEnumerable<RemedyResponse>> SearchAsync(RemedyEntityType type, RemedySearchRequest searchRequest,
			CancellationToken cancellationToken = default);

		Task<IEnumerable<RemedyActionType>> GetActionsAsync(RemedyEntityType type, string id, CancellationToken cancellationToken = default);

		/// <summary>
		/// Solve, Reject and TakeAsync take no token, so they cannot be cancelled through this
		/// contract.
		/// </summary>
		Task<bool> Solve(RemedyEntityType type, ChangeStateToSolveRequest data);

		Task<bool> Reject(RemedyEntityType type, ChangeStateToRejectRequest data);

		/// <summary>
		/// Remap and Take share RemapRequest.
		/// </summary>
		Task<bool> RemapAsync(RemedyEntityType type, RemapRequest data, CancellationToken cancellationToken = default);

		Task<bool> TakeAsync(RemedyEntityType type, RemapRequest data);

		Task<List<WorkDetails>> GetWorkDetailsAsync(RemedyEntityType remedyEntityType, string id, CancellationToken cancellationToken = default);

		Task<bool> PostDetailsAsync(RemedyEntityType type, WorkDetailRequest workDetail,
			CancellationToken cancellationToken = default);

		Task<bool> RequestAdditionalInformationAsync(RemedyEntityType type, RequestMoreInfoRequest data,
			CancellationToken cancellationToken = default);

		Task<bool> MoveInHoldAsync(RemedyEntityType type, MoveInHoldRequest data, CancellationToken cancellationToken = default);

		Task<bool> ReturnAsync(RemedyEntityType type, ChangeStateToReturnRequest data, CancellationToken cancellationToken = default);

		/// <summary>
		/// Takes no entity type and no token. The pair of ids is id plus parentId, matching
		/// LockAsync.
		/// </summary>
		Task<List<WorkDetailFile>> GetTaskFiles(string id, string parentId);

		/// <summary>
		/// A null login is allowed here, while GetRemedySelectedTeamsAsync requires one.
		/// </summary>
		Task<List<RemedyTeam>> GetRemedyTeamsAsync(string login = null, CancellationToken cancellationToken = default);

		Task<List<RemedyTeam>> GetRemedySelectedTeamsAsync(string login, CancellationToken cancellationToken = default);

		Task<List<RemedyUser>> GetUsersInGroupAsync(string teamId, CancellationToken cancellationToken = default);

		Task<RemedyResponse> GetItemAsync(RemedyEntityType type, string id);

		/// <summary>
		/// The file is picked by an int fileId, while the task id stays a string.
		/// </summary>
		Task<WorkDetailFile> GetTaskFile(string id, int fileId);

		/// <summary>
		/// Locking needs parentId, but CheckLockAsync does not. The check returns a string rather
		/// than a bool.
		/// </summary>
		Task<bool> LockAsync(RemedyEntityType type, string id, string parentId);

		Task<string> CheckLockAsync(RemedyEntityType type, string id);

		/// <summary>
		/// Проверяет возможность совершения действия. На выходе -- код ошибки, если недоступно.
		/// </summary>
		Task<RemedyActionAvailabilityCheckResponse> CheckActionAvailabilityAsync(RemedyEntityType type, string id,
			RemedyActionType action, CancellationToken token);

		/// <summary>
		/// Проверяет, можно ли редактировать детализацию работ в заявке. На выходе -- код ошибки, если недоступно.
		/// </summary>
		Task<RemedyActionAvailabilityCheckResponse> CheckWorkDetailsEditableAsync(RemedyEntityType type, string id, CancellationToken token);

		/// <summary>
		/// Получает список причин для перевода заявки в статус отклонения
		/// </summary>
		Task<IEnumerable<string>> GetIncidentRejectOptionsAsync(string id, CancellationToken token);

		/// <summary>
		/// Получает список причин перевода заявки
		/// </summary>
		Task<IEnumerable<RemedyStatusReasonItemResponse>> GetStatusReasonsAsync(string id, CancellationToken token);

		/// <summary>
		/// Получает список действий для указания при отправке запроса
		/// </summary>
		Task<IEnumerable<string>> GetIncorrectUserActionsAsync(CancellationToken token);

		/// <summary>
		/// Проверяет возможность самостоятельного приема и проверки ТЗ по указанной Заявке
		/// </summary>
		Task<bool> CheckInGroupsOfUseAsync(string id, CancellationToken token);

		/// <summary>
		/// Получает классификатор проблемы
		/// </summary>
		Task<RemedyClassifierResponse> GetClassifierAsync(CancellationToken token);

		/// <summary>
		/// Получает шаблоны сообщений
		/// </summary>
		Task<IEnumerable<RemedyNotificationTemplateResponse>> GetSiebelNotificationTemplatesAsync(
			RemedyNotificationTemplateRequest data, CancellationToken token);

		/// <summary>
		/// Получает причину проблемы
		/// </summary>
		Task<RemedyActualProductCauseResponse> GetActualProductCauseAsync(string id, CancellationToken token);

		/// <summary>
		/// Выполняет поиск причин проблемы
		/// </summary>
		Task<IEnumerable<RemedyProductCauseItemResponse>> SearchProductCausesAsync(string productName, CancellationToken token);

		/// <summary>
		/// Проверяет возможность просмотра заявки в заданной группе
		/// </summary>
		Task<bool> CheckAbilityViewIncidentAsync(string id, CancellationToken token);
	}
}
