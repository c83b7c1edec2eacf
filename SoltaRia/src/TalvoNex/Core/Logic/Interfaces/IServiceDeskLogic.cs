using DataModel.Requests.ServiceDesk;
using DataModel.Responses.ServiceDesk;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
	/// <summary>
	/// Service-desk contract for blueprints, catalogue, applications and files.
	/// </summary>
	public interface IServiceDeskLogic
	{
		/// <summary>
		/// One call both sets and clears a favourite, depending on the bool.
		/// </summary>
		Task SetBlueprintStateAsync(string blueprintId, bool favourite, CancellationToken token);

		/// <summary>
		/// Получает список избранных бланков пользователя
		/// </summary>
		Task<IEnumerable<ServiceDeskBlueprint>> GetFavouriteBlueprintsAsync(CancellationToken token);

		/// <summary>
		/// Получает детальную информацию об услуге
		/// </summary>
		Task<ServiceDeskServiceResponse> GetServiceAsync(string serviceId, CancellationToken token);

		/// <summary>
		/// Получает детальную информацию о категории
		/// </summary>
		Task<ServiceDeskCategoryResponse> GetCategoryAsync(string categoryId, CancellationToken token);

		/// <summary>
		/// Получает раздел
		/// </summary>
		Task<ServiceDeskSectionResponse> GetSectionAsync(string sectionId, CancellationToken token);

		/// <summary>
		/// Получает список разделов
		/// </summary>
		Task<IEnumerable<ServiceDeskSectionResponse>> GetSectionsAsync(CancellationToken token);

		/// <summary>
		/// Получает список популярных услуг
		/// </summary>
		Task<IEnumerable<ServiceDeskPopularServiceResponse>> GetPopularServicesAsync(CancellationToken token);

		/// <summary>
		/// Выполняет поиск категории услуг
		/// </summary>
		Task<IEnumerable<ServiceDeskEntitySearchResponse>> SearchAsync(string search, CancellationToken token);

		/// <summary>
		/// Получает список баннеров
		/// </summary>
		Task<ServiceDeskCarouselResponse> GetCarouselAsync(CancellationToken token);

		/// <summary>
		/// Получает вложенный в лог файл
		/// </summary>
		/// <param name="applicationId">Идентификатор заявки</param>
		/// <param name="worklogId">Идентификатор ворклога</param>
		/// <param name="downloadId">Идентификатор файла</param>
		/// <param name="writeTo">Стрим для записи данных о файле</param>
		/// <param name="autoCloseStream">Автоматически закрыть указанный стрим</param>
		/// <param name="token">Токен</param>
		Task GetWorklogAttachmentFileAsync(string applicationId, string worklogId, string downloadId, Stream writeTo, bool autoCloseStream, CancellationToken token);

		/// <summary>
		/// Получает детальную информацию о заявке
		/// </summary>
		Task<ServiceDeskApplicationResponse> GetApplicationAsync(string applicationId, CancellationToken token);

		/// <summary>
		/// Получает список заявок
		/// </summary>
		Task<IEnumerable<ServiceDeskApplicationResponse>> GetApplicationsAsync(GetApplicationsRequest applicationsRequest,
			CancellationToken token);

		/// <summary>
		/// Отправляет файл на сервер
		/// </summary>
		/// <param name="file">Файл</param>
		/// <param name="token">Токен</param>
		Task<ServiceDeskFileUploadResponse> UploadFileAsync(IFile file, CancellationToken token);

		/// <summary>
		/// Отправляет команду управления заявкой
		/// </summary>
		Task ManageApplicationAsync(string applicationId, string taskId, ServiceDeskTaskActionType action, string comment,
			IEnumerable<string> attachments, CancellationToken token);

		/// <summary>
		/// Получает список статусов заявки
		/// </summary>
		Task<IEnumerable<ServiceDeskApplicationStatusResponse>> GetApplicationStatusesAsync(CancellationToken token);

		/// <summary>
		/// Получает информацию о прикрепленном к заявке файле
		/// </summary>
		Task GetApplicationAttachmentFileAsync(
			string applicationId,
			string downloadId,
			string worklogId,
			Stream writeTo,
			bool autoCloseStream,
			CancellationToken token);

		/// <summary>
		/// Выполняет действие с заявкой (закрытие, удовлетворенность)
		/// </summary>
		Task<ServiceDeskApplicationActionResponse> PerformApplicationActionAsync(
			string applicationId,
			ServiceDeskApplicationActionType action,
			string comment,
			IEnumerable<string> attachments,
			CancellationToken token);

		/// <summary>
		/// Загружает файл
		/// </summary>
		Task DownloadFileAsync(string url, System.Func<System.Net.Http.HttpResponseMessage, Task<Stream>> streamFactory, bool autoCloseStream, CancellationToken token);
	}
}
