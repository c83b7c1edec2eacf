/*
 * Wraps the directory endpoints of the REST service. Each method builds a RestSharp request for
 * one route and attaches its arguments as query parameters, a form field or a JSON body. It then
 * hands the request, with the caller's token, to the ExecuteAsync overloads inherited from
 * BaseLogic, which produce the typed result. The methods share no state except the single-entry
 * cache behind GetCompany, so they can be called in any order.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DataModel;
using DataModel.Directory;
using DataModel.Directory2;
using DataModel.Requests.Common;
using DataModel.Responses.Directory;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// The client, user context and debugger service given to the constructor go straight to
    /// BaseLogic; nothing in this class touches them directly.
    /// </summary>
    public class DirectoryLogic2 : BaseLogic, IDirectoryLogic2
    {
        /// <summary>
        /// Holds the last GetCompany result together with the login it was fetched for. Only one
        /// login is remembered, so a call for a different login replaces the entry.
        /// </summary>
        private KeyValuePair<string, List<DepartmentModel>> _getCompanyResponseCache;

        public DirectoryLogic2(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService) 
        { }

        /// <inheritdoc />
        public async Task<ManagerModel> DepartmentManagerAsync(int departmentId, CancellationToken token)
        {
            var request = new RestRequest("directory/DepartmentManager", Method.Get);
            // nameof makes the query key the parameter name itself, so renaming departmentId here
            // changes what the server receives; the same holds for every nameof key in this class.
            request.AddParameter(nameof(departmentId), departmentId);

            return await ExecuteAsync<ManagerModel>(request, token);
        }
        
        /// <inheritdoc />
        public async Task<IEnumerable<DepartmentModel>> DepartmentsInDepartmentAsync(CancellationToken token, int? departmentId = null)
        {
            var request = new RestRequest("directory/DepartmentsInDepartment", Method.Get);

            // When departmentId is null, no parameter is added at all, so the request carries no
            // departmentId key rather than an empty one.
            if(departmentId != null)
            {
                request.AddParameter(nameof(departmentId), departmentId.Value);
            }

            return await ExecuteAsync<IEnumerable<DepartmentModel>>(request, token);
        }

        /// <inheritdoc />
        public async Task<IEnumerable<UserModelLite>> SearchUsers(SearchModel searchModel, CancellationToken token)
        {
            var request = new RestRequest("directory/SearchUsers2", Method.Post);

            // The whole search model is serialized as the JSON body; SearchAsync below sends the
            // same kind of body to a different route and reads a DirectorySearchResponse instead.
            request.AddJsonBody(searchModel);

            return await ExecuteAsync<IEnumerable<UserModelLite>>(request, token);
        }
        
        /// <inheritdoc />
        public Task<DirectorySearchResponse> SearchAsync(SearchModel searchModel, CancellationToken token)
        {
            var request = new RestRequest("directory/search", Method.Post);

            request.AddJsonBody(searchModel);

            // Returning the task directly instead of awaiting it skips the async state machine;
            // the caller still awaits the same ExecuteAsync task.
            return ExecuteAsync<DirectorySearchResponse>(request, token);
        }

        /// <inheritdoc />
        public async Task<IEnumerable<UserModelLite>> SearchUsersQuick(string search, CancellationToken token, int key = -1)
        {
            var request = new RestRequest("directory/SearchUsersQuick", Method.Get);

            // key is always sent, even at its default of -1, so the server always receives both
            // search and key.
            request.AddParameter(nameof(search), search)
                .AddParameter(nameof(key), key);

            return await ExecuteAsync<IEnumerable<UserModelLite>>(request, token);
        }

        /// <inheritdoc />
        public async Task<IEnumerable<DepartmentModel>> GetUserDepartmentsTreeAsync(string login, CancellationToken token)
        {
            var request = new RestRequest("directory/UserDepartmentsTree", Method.Get);
            request.AddParameter(nameof(login), login);

            return await ExecuteAsync<IEnumerable<DepartmentModel>>(request, token);
        }
        
        /// <inheritdoc />
        public async Task<IEnumerable<DepartmentModel>> DepartmentTreeAsync(int departmentId, CancellationToken token)
        {
            var request = new RestRequest("directory/DepartmentTree", Method.Get);
            request.AddParameter(nameof(departmentId), departmentId);

            return await ExecuteAsync<IEnumerable<DepartmentModel>>(request, token);
        }

        /// <inheritdoc />
        public async Task<UserModelResponse> GetUserDetailsAsync(CancellationToken token, string login)
        {
            var apiRequest = new RestRequest("directory/userdetails", Method.Get);

            apiRequest.AddParameter(nameof(login), login);

            return await ExecuteAsync<UserModelResponse>(apiRequest, token);
        }

        /// <inheritdoc />
        public async Task<DataModel.Directory2.UserModel> UserDetailsLiteAsync(CancellationToken token, string login)
        {
            var apiRequest = new RestRequest("directory/userdetailslite", Method.Get);
            apiRequest.AddParameter(nameof(login), login);

            return await ExecuteAsync<DataModel.Directory2.UserModel>(apiRequest, token);
        }

        /// <inheritdoc />
        public async Task<IEnumerable<UserModelLite>> UsersInDepartmentAsync(int departmentId, CancellationToken token)
        {
            var apiRequest = new RestRequest("directory/UsersInDepartment", Method.Get);

            apiRequest.AddParameter(nameof(departmentId), departmentId);

            return await ExecuteAsync<IEnumerable<UserModelLite>>(apiRequest, token);
        }

        /// <inheritdoc />
        public Task<IEnumerable<SubordinateItemResponse>> GetSubordinatesAsync(string login, CancellationToken token, bool isIncludeFunctional = false)
        {
            var request = new RestRequest("directory/subordinates", Method.Get);
            // The flag is sent under the name includeFunctional rather than the C# parameter name,
            // and false is sent explicitly when the caller omits it.
            request.AddParameter(nameof(login), login)
                .AddParameter("includeFunctional", isIncludeFunctional);

            return ExecuteAsync<IEnumerable<SubordinateItemResponse>>(request, token);
        }

        public Task<IEnumerable<UserWithSubordinatesQuantityItemResponse>> GetSubordinatesWithSubordinatesQuantity(string login, CancellationToken token)
        {
            var request = new RestRequest("directory/subordinates-with-subordinates-quantity", Method.Get);
            request.AddParameter(nameof(login), login);

            return ExecuteAsync<IEnumerable<UserWithSubordinatesQuantityItemResponse>>(request, token);
        }

        /// <inheritdoc />
        public async Task<ResponseModel> FavoriteAddOrDelete(string favorite, CancellationToken token)
        {
            // This is a POST with AddParameter and no body, so RestSharp sends favorite as a form
            // field rather than in the query string.
            var request = new RestRequest("directory/favoriteaddordelete", Method.Post);

            request.AddParameter(nameof(favorite), favorite);

            return await ExecuteAsync<ResponseModel>(request, token);
        }

        /// <inheritdoc />
        public async Task<List<FavoriteModel>> GetFavoritesList(CancellationToken token)
        {
            var request = new RestRequest("directory/favoriteslist", Method.Get);

            return await ExecuteAsync<List<FavoriteModel>>(request, token);
        }

        /// <inheritdoc />
        public Task<IEnumerable<UserModelResponse>> GetUsersInCompanyAsync(CancellationToken token, string login, int pageSize, int page)
        {
            var request = new RestRequest("directory/GetUsersInCompany", Method.Get);
            // page and pageSize are forwarded unchecked. GetCountUsersInCompanyAsync returns the
            // total for the same login, from which a caller can size its paging; for example, a
            // count of 45 with pageSize 20 needs three pages.
            request.AddParameter(nameof(login), login)
                .AddParameter(nameof(pageSize), pageSize)
                .AddParameter(nameof(page), page);

            return ExecuteAsync<IEnumerable<UserModelResponse>>(request, token);
        }

        public Task<int> GetCountUsersInCompanyAsync(string login, CancellationToken token)
        {
            var request = new RestRequest("directory/GetCountUsersInCompany", Method.Get);
            request.AddParameter(nameof(login), login);

            return ExecuteAsync<int>(request, token);
        }

        /// <inheritdoc />
        public async Task<List<DepartmentModel>> GetCompany(CancellationToken token, string login, bool useCache = true)
        {
            // With useCache true and the same login as the previous fetch, the stored list is
            // returned without a request; useCache false always refetches and overwrites the
            // entry. The cached list is the same instance handed to earlier callers, so changing
            // it changes what later cached calls return.
            if(useCache && login == _getCompanyResponseCache.Key)
            {
                return _getCompanyResponseCache.Value;
            }

            var request = new RestRequest("directory/GetCompanyByLogin", Method.Get);
            request.AddParameter(nameof(login), login);

            var key = login;
            
            // The cache is written only after this await completes; if ExecuteAsync throws, the
            // previous entry stays in place.
            var result = await ExecuteAsync<List<DepartmentModel>>(request, token);

            // Example: GetCompany for "a" fetches and stores ("a", list), and a second call for
            // "a" returns that list. A call for "b" then fetches and replaces the entry, so "a" is
            // fetched again next time.
            _getCompanyResponseCache = new KeyValuePair<string, List<DepartmentModel>>(key, result);
            return _getCompanyResponseCache.Value;
        }

        /// <inheritdoc />
        public async Task<List<DepartmentModel>> GetOtherCompanies(CancellationToken token, string login)
        {
            var request = new RestRequest("directory/GetOtherCompaniesByLogin", Method.Get);
            request.AddParameter(nameof(login), login);

            return await ExecuteAsync<List<DepartmentModel>>(request, token);
        }

        /// <inheritdoc />
        public Task GetUserVcardAsync(string login, Stream writeTo, bool autoCloseStream, CancellationToken token)
        {
            // No method is given, so RestSharp's default GET is used, with login in the query
            // string.
            var request = new RestRequest("directory/users/vcard")
                .AddQueryParameter(nameof(login), login);
            // The response is not returned as a value; it goes to writeTo through the base
            // overload that takes the stream and the autoCloseStream flag.
            return ExecuteAsync(request, writeTo, autoCloseStream, token);
        }
    }
}
