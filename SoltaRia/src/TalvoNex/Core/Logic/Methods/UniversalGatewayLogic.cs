using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.Common;
using DataModel.Responses.UniversalGateway;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class UniversalGatewayLogic : BaseLogic, IUniversalGatewayLogic
    {
        private readonly string _baseUrl = "universal-gateway";

        public UniversalGatewayLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {
        }

        /// <summary>
        /// Запрос получения списка договоров
        /// </summary>
        /// <param name="page">Страница</param>
        /// <param name="perPage">Количество записей на странице</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <param name="query">Строка запроса 
        /// <para>Запрос формируется по следующим полям:
        /// <br/>Идентификатор,
        /// <br/>Типом договора,
        /// <br/>Статусом договора в РП,
        /// <br/>Номером договора в ОДО,
        /// <br/>Краткое содержание договора в ОДО,
        /// <br/>Номер из СЭД,
        /// <br/>Классификация в РП,
        /// <br/>Номер организации в РП,
        /// <br/>Организация в РП</para> </param>
        /// <param name="vendorId">Идентификатор поставщика</param>
        /// <returns>Результат запроса</returns>
        public Task<IEnumerable<ContractItemResponse>> GetContractsAsync(int page,
                                                                        int perPage,
                                                                        CancellationToken token,
                                                                        string query = null,
                                                                        int? vendorId = null)
        {
            // Timeout is state on the shared base rather than on this request, so every method
            // sets it first; a later call without its own assignment reuses whatever value the
            // previous call left.
            Timeout = 60000;
            var request = new RestRequest($"{_baseUrl}/contracts");
            request.AddParameter("query", query);
            request.AddParameter("page", page);
            request.AddParameter("perPage", perPage);
            // The nullable id is sent through interpolation, so a null vendorId becomes an empty
            // string value rather than being left out like a null query.
            request.AddParameter("vendorId", $"{vendorId}");

            // The result type is the list alone; page and perPage are only forwarded, and no total
            // count comes back, so the caller detects the last page from a short or empty list.
            return ExecuteAsync<IEnumerable<ContractItemResponse>>(request, token);
        }

        /// <summary>
        /// Запрос получения информации о пакете документов
        /// </summary>
        /// <param name="id">Идентификатор пакета д-тов</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <returns>Результат запроса</returns>
        public Task<DocumentPackageDetailedResponse> GetDocumentPackageDetailsAsync(string id, CancellationToken token)
        {
            Timeout = 60000;

            var request = new RestRequest($"{_baseUrl}/document-packages/{id}");

            return ExecuteAsync<DocumentPackageDetailedResponse>(request, token);
        }

        /// <summary>
        /// Запрос снятия блока с действий над пакетом документов
        /// </summary>
        /// <param name="id">Идентификатор пакета д-тов</param>
        /// <param name="comment">Комментарий пользователя к причине снятия блока</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <returns>Результат запроса</returns>
        public Task<bool> UnblockDocumentPackageAsync(string id, TextRequest comment, CancellationToken token)
        {
            Timeout = 60000;

            // Unblock is a PUT that carries the user's comment as the JSON body; a null comment is
            // passed to AddJsonBody as it stands.
            var request = new RestRequest($"{_baseUrl}/document-packages/{id}/unblock", Method.Put);
            request.AddJsonBody(comment);

            // The untyped ExecuteAsync overload yields only a bool, so a failed unblock gives no
            // response body to the caller.
            return ExecuteAsync(request, token);
        }

        /// <summary>
        /// Запрос удаления пакета д-тов
        /// </summary>
        /// <param name="id">Идентификатор пакета д-тов</param>
        /// <param name="comment">Комментарий пользователя о причине удаления</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <returns>Результат запроса</returns>
        public Task<bool> DeleteDocumentPackageAsync(string id, TextRequest comment, CancellationToken token)
        {
            Timeout = 60000;

            // The delete request carries a JSON body with the reason, so the comment travels in
            // the DELETE body rather than in the query string.
            var request = new RestRequest($"{_baseUrl}/document-packages/{id}", Method.Delete);
            request.AddJsonBody(comment);

            return ExecuteAsync(request, token);
        }

        /// <summary>
        /// Запрос получения списка сотрудников
        /// </summary>
        /// <param name="query">Строка запроса</param>
        /// <param name="page">Страница</param>
        /// <param name="perPage">Количество записей на странице</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <param name="loginQuery">Логин или фамилия</param>
        /// <returns>Результат запроса</returns>
        public Task<IEnumerable<EmployeeResponse>> GetEmployeesAsync(string query,
                                                                    int page,
                                                                    int perPage,
                                                                    CancellationToken token,
                                                                    string loginQuery = null)
        {
            Timeout = 60000;
            var request = new RestRequest($"{_baseUrl}/employees");

            request.AddParameter("query", query);
            request.AddParameter("page", page);
            request.AddParameter("perPage", perPage);
            // loginQuery is sent next to query as a separate filter, and it defaults to null when
            // the caller has only free text.
            request.AddParameter("loginQuery", loginQuery);

            return ExecuteAsync<IEnumerable<EmployeeResponse>>(request, token);
        }

        /// <summary>
        /// Запрос получения списка поставщиков
        /// </summary>
        /// <param name="query">Строка запроса</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <param name="page">Страница</param>
        /// <param name="perPage">Количество записей на странице</param>
        /// <param name="numberQuery">Номер</param>
        /// <param name="innQuery">ИНН</param>
        /// <returns>Результат запроса</returns>
        public Task<IEnumerable<VendorItemResponse>> GetVendorsAsync(string query,
                                                                     CancellationToken token,
                                                                     int page = 1,
                                                                     int perPage = 20,
                                                                     string numberQuery = null,
                                                                     string innQuery = null)
        {
            Timeout = 60000;
            var request = new RestRequest($"{_baseUrl}/vendors");

            request.AddParameter("query", query);
            request.AddParameter("page", page);
            request.AddParameter("perPage", perPage);
            request.AddParameter("numberQuery", numberQuery);
            request.AddParameter("innQuery", innQuery);

            return ExecuteAsync<IEnumerable<VendorItemResponse>>(request, token);
        }

        /// <summary>
        /// Запрос расширенного поиска пакетов д-тов
        /// </summary>
        /// <param name="data">Данные для формирования запроса</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <returns>Результат запроса</returns>
        public Task<IEnumerable<DocumentPackageItemResponse>> SearchDocumentPackagesAdvancedAsync
            (DataModel.Requests.UniversalGateway.SearchDocumentPackagesAdvancedRequest data,
             CancellationToken token)
        {
            // Advanced search gets 120 s, twice the usual 60000 ms, matching the quick search
            // below.
            Timeout = 120000;

            // The advanced criteria go as a POST JSON body because they are a structured object
            // rather than one query string.
            var request = new RestRequest($"{_baseUrl}/document-packages/advanced-search", Method.Post);
            request.AddJsonBody(data);
            return ExecuteAsync<IEnumerable<DocumentPackageItemResponse>>(request, token);
        }

        /// <summary>
        /// Запрос оперативного поиска пакетов д-тов
        /// </summary>
        /// <param name="query">Строка запроса для поиска. Поиск проставляется по полям:
        /// <br/>Идентификатор,
        /// <br/>Содержание,
        /// <br/>Договор в ОДО,
        /// <br/>q-Number СЭД,
        /// <br/>Поставщик,
        /// <br/>Автор
        /// </param>
        /// <param name="page">Страница</param>
        /// <param name="perPage">Количество записей на странице</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <returns>Результат запроса</returns>
        public Task<IEnumerable<DocumentPackageItemResponse>> SearchDocumentPackagesSimpleAsync(string query,
                                                                                               int page,
                                                                                               int perPage,
                                                                                               CancellationToken token)
        {
            Timeout = 120000;
            // Quick search is a GET on the package collection itself; the advanced form is the
            // separate advanced-search path.
            var request = new RestRequest($"{_baseUrl}/document-packages");
            request.AddParameter("query", query);
            request.AddParameter("page", page);
            request.AddParameter("perPage", perPage);

            return ExecuteAsync<IEnumerable<DocumentPackageItemResponse>>(request, token);
        }

        /// <summary>
        /// Запрос на проверку доступности сервиса
        /// </summary>
        /// <param name="token">Токен отмены задачи</param>
        /// <returns>Статус выполнения запроса, true - если получили положительный ответ, иначе - false</returns>
        public Task<bool> IsServiceAccessibleAsync(CancellationToken token)
        {
            // Only the bool from the untyped overload is returned, so this check reports
            // reachability and nothing about the response content.
            Timeout = 60000;
            var request = new RestRequest($"{_baseUrl}/accessibility");

            return ExecuteAsync(request, token);
        }

        /// <summary>
        /// Запрос получения списка пакетов д-тов
        /// </summary>
        /// <param name="token">Токен отмены задачи</param>
        /// <param name="search">Строка поиска</param>
        /// <param name="offset">Отступ от начала вернувшихся данных:
        /// Например, offset = 0 - с начала данных, offset = 1 - начиная со второй записи</param>
        /// <param name="fetch">Количество возвращаемых записей</param>
        /// <returns>Результат запроса</returns>
        public Task<IEnumerable<PackageDocumentResponse>> GetPackageDocumentsAsync(CancellationToken token,
                                                                                  string search = null,
                                                                                  int offset = 0,
                                                                                  int fetch = 20)
        {
            // This method never assigns Timeout, so it runs with whatever value the previous call
            // on this instance left behind.
            var request = new RestRequest($"{_baseUrl}/package-documents")
                                         .AddQueryParameter("search", search)
                                         .AddQueryParameter("offset", $"{offset}")
                                         .AddQueryParameter("fetch", $"{fetch}");

            return ExecuteAsync<IEnumerable<PackageDocumentResponse>>(request, token);
        }

        /// <summary>
        /// Запрос на регистрацию универсального пакета
        /// </summary>
        /// <param name="vendorId">Идентификатор поставщика</param>
        /// <param name="contractId">Идентификатор договора</param>
        /// <param name="employeeLogin">Логин сотрудника</param>
        /// <param name="token">Токен отмены задачи</param>
        /// <param name="vendorName">Название поставщика</param>
        /// <param name="contractNumber">Номер договора</param>
        /// <returns>Результат запроса</returns>
        public Task<RegisterPackageDocumentResponse> RegisterPackageDocumentAsync(int vendorId,
                                                                                  int contractId,
                                                                                  string employeeLogin,
                                                                                  CancellationToken token,
                                                                                  string vendorName = null,
                                                                                  string contractNumber = null)
        {
            // Registration gets 90 s, between the 60 s reads and the 120 s searches.
            Timeout = 90000;
            // The request is a POST, yet every value goes in the query string and no body is
            // attached.
            var request = new RestRequest($"{_baseUrl}/register-pd", Method.Post);

            request.AddQueryParameter("vendorId", vendorId);
            request.AddQueryParameter("contractId", contractId);
            request.AddQueryParameter("employeeLogin", employeeLogin);
            // vendorName and contractNumber default to null and are passed on as they stand, next
            // to the required ids and login.
            request.AddQueryParameter("vendorName", vendorName);
            request.AddQueryParameter("contractNumber", contractNumber);

            return ExecuteAsync<RegisterPackageDocumentResponse>(request, token);
        }
    }
}
