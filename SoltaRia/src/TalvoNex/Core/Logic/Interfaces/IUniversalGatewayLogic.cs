/*
 * Contract for the universal gateway service. It covers simple and advanced search of document
 * packages; vendor, employee and contract lookups; reading, unblocking and deleting a package;
 * checking that the service is accessible; and listing and registering the user's requests. Every
 * method is asynchronous and takes a cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.Common;
using DataModel.Responses.UniversalGateway;
using DataModel.Requests.UniversalGateway;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IUniversalGatewayLogic
    {
        Task<IEnumerable<DocumentPackageItemResponse>> SearchDocumentPackagesSimpleAsync(string query, int page, int perPage, CancellationToken token);

        Task<IEnumerable<DocumentPackageItemResponse>> SearchDocumentPackagesAdvancedAsync(SearchDocumentPackagesAdvancedRequest data, CancellationToken token);

        /// <summary>
        /// Defaults to page 1 with 20 per page; the number and innQuery filters are optional.
        /// </summary>
        Task<IEnumerable<VendorItemResponse>> GetVendorsAsync(string query, CancellationToken token, int page = 1, int perPage = 20, string numberQuery = null, string innQuery = null);

        Task<IEnumerable<EmployeeResponse>> GetEmployeesAsync(string query, int page, int perPage, CancellationToken token, string queryLogin = null);

        /// <summary>
        /// Paging comes first here, and both the query and vendorId are optional.
        /// </summary>
        Task<IEnumerable<ContractItemResponse>> GetContractsAsync(int page,
            int perPage,
            CancellationToken token,
            string query = null,
            int? vendorId = null);

        Task<DocumentPackageDetailedResponse> GetDocumentPackageDetailsAsync(string id, CancellationToken token);

        /// <summary>
        /// Unblock and delete each carry a TextRequest comment and return a bool.
        /// </summary>
        Task<bool> UnblockDocumentPackageAsync(string id, TextRequest comment, CancellationToken token);

        Task<bool> DeleteDocumentPackageAsync(string id, TextRequest comment, CancellationToken token);

        Task<bool> IsServiceAccessibleAsync(CancellationToken token);

        //Обращения
        /// <summary>
        /// Получение списка обращений пользователя
        /// </summary>
        Task<IEnumerable<PackageDocumentResponse>> GetPackageDocumentsAsync(CancellationToken token, string search = null, int offset = 0, int fetch = 20);

        /// <summary>
        /// Регистрация нового обращения
        /// </summary>
        Task<RegisterPackageDocumentResponse> RegisterPackageDocumentAsync(int vendorId, int contractId, string employeeLogin, CancellationToken token, string vendorName = null, string contractNumber = null);
    }
}
