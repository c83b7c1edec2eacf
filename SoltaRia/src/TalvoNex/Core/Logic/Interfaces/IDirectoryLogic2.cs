using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DataModel;
using DataModel.Directory;
using DataModel.Directory2;
using DataModel.Responses.Directory;

namespace TalvoNex.Core.Logic.Interfaces {
	
	/// <summary>
	/// Several members take the CancellationToken first because the parameters after it are
	/// optional.
	/// </summary>
	public interface IDirectoryLogic2 {
		/// <summary>
		/// Получение списка руководителей
		/// </summary>
		/// <returns>Список руководителей или null</returns>
		[System.Obsolete()]
		Task<ManagerModel> DepartmentManagerAsync(int departmentId, CancellationToken token);

		/// <summary>
		/// Получение списка департаментов, принадлежащих департаменту
		/// </summary>
		/// <returns>Список департаментов или null</returns>
		Task<IEnumerable<DepartmentModel>> DepartmentsInDepartmentAsync(CancellationToken token, int? departmentId = null);

		/// <summary>
		/// Получение списка сотрудников
		/// </summary>
		/// <returns>Список сотрудников или null</returns>
		Task<IEnumerable<UserModelResponse>> GetUsersInCompanyAsync(CancellationToken token, string login, int pageSize, int page);

		/// <summary>
		/// Получение количества сотрудников у руководителя login
		/// </summary>
		/// <returns>Количество сотрудников или null (если не удалось загрузить значение)</returns>
		Task<int> GetCountUsersInCompanyAsync(string login, CancellationToken token);

		/// <summary>
		/// Поиск сотрудников по запросу
		/// </summary>
		/// <returns>Список сотрудников или null</returns>
		Task<IEnumerable<UserModelLite>> SearchUsers(SearchModel searchModel, CancellationToken token);

		/// <summary>
		/// This returns a DirectorySearchResponse, while SearchUsers takes the same SearchModel and
		/// returns lite users.
		/// </summary>
		Task<DirectorySearchResponse> SearchAsync(SearchModel searchModel, CancellationToken token);


		/// <summary>
		/// Получение списка структурных подразделений пользователя
		/// </summary>
		/// <returns>Список структурных подразделений или null</returns>
		Task<IEnumerable<DepartmentModel>> GetUserDepartmentsTreeAsync(string login, CancellationToken token);

		/// <summary>
		/// Получение списка подразделений определенного НСД (нижестоящего структурного подразделения)
		/// </summary>
		/// <returns>Список департаментов или null</returns>
		Task<IEnumerable<DepartmentModel>> DepartmentTreeAsync(int departmentId, CancellationToken token);

		/// <summary>
		/// Получение деталей пользователя
		/// </summary>
		/// <returns>Детали пользователя или null</returns>
		Task<UserModelResponse> GetUserDetailsAsync(CancellationToken token, string login = null);


		/// <summary>
		/// Получение деталей пользователя
		/// </summary>
		/// <returns>Детали пользователя или null</returns>
		Task<DataModel.Directory2.UserModel> UserDetailsLiteAsync(CancellationToken token, string login = null);

		/// <summary>
		/// Получение списка сотрудников определенного НСД (нижестоящего структурного подразделения)
		/// </summary>
		/// <returns>Список сотрудников или null</returns>
		Task<IEnumerable<UserModelLite>> UsersInDepartmentAsync(int departmentId, CancellationToken token);		
		
		/// <summary>
		/// Functional subordinates are excluded unless isIncludeFunctional is true.
		/// </summary>
		Task<IEnumerable<SubordinateItemResponse>> GetSubordinatesAsync(string login, CancellationToken token, bool isIncludeFunctional = false);
		
		/// <summary>
		/// This returns each subordinate together with the count of their own subordinates.
		/// </summary>
		Task<IEnumerable<UserWithSubordinatesQuantityItemResponse>> GetSubordinatesWithSubordinatesQuantity(string login, CancellationToken token);

		/// <summary>
		/// Добавление или удаление избранного
		/// </summary>
		/// <returns>Результат запроса 'SUCCESS' или 'ERROR'</returns>
		[System.Obsolete("Please, use `IFavoritesLogic`")]
		Task<ResponseModel> FavoriteAddOrDelete(string favorite, CancellationToken token);

		/// <summary>
		/// Получает список избранного
		/// </summary>
		/// <returns>Список избранного или null</returns>
		[System.Obsolete("Please, use `IFavoritesLogic`")]
		Task<List<FavoriteModel>> GetFavoritesList(CancellationToken token);

		/// <summary>
		/// useCache defaults to true, so a caller who needs fresh data must pass false.
		/// </summary>
		Task<List<DepartmentModel>> GetCompany(CancellationToken token, string login, bool useCache = true);

		Task<List<DepartmentModel>> GetOtherCompanies(CancellationToken token, string login);

		/// <summary>
		/// The vCard is written into writeTo, and the stream is closed only if autoCloseStream is
		/// set.
		/// </summary>
		Task GetUserVcardAsync(string login, Stream writeTo, bool autoCloseStream, CancellationToken token);
	}
}
