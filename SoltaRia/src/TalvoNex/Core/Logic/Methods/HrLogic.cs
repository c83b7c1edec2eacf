/*
 * HR self-service calls. GetOrders lists orders for one operation type, three POST methods send
 * JSON order requests, and RegisterEln posts a single string. Two health-insurance methods read
 * the policy and search medical entries. The POST methods take no token and pass default, which is
 * CancellationToken.None, so the caller cannot cancel those calls; their bool comes from the
 * non-generic ExecuteAsync.
 */
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Responses.HR;
using DataModel.Requests.HR;
using System.Threading;
using System.Text.Json;

namespace TalvoNex.Core.Logic.Methods
{
    public class HrLogic : BaseLogic, IHrLogic
    {
        public HrLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {

        }

        /// <summary>
        /// Получить список актуальных заявок на 2НДФЛ и справку с места работы
        /// </summary>
        /// <param name="operationType">тип операции: “NDFL”/”EMP”/”PAYSHEET”</param>
        /// <param name="token"></param>
        /// <returns>список актуальных заявок</returns>
        public Task<List<HrOrderResponse>> GetOrders(DataModel.Requests.HR.OperationTypeEnum operationType, CancellationToken token)
        {
            var request = new RestRequest("hr/list");
            // The enum name, not its number, is sent, because ToString runs before the value
            // reaches AddParameter; on this GET it lands in the query.
            request.AddParameter("operationType", operationType.ToString(), true);
            return ExecuteAsync<List<HrOrderResponse>>(request, token);
        }

        public Task<bool> OrderCertificateOfEmployment(OrderСertificateOfEmploymentRequest orderСertificateOfEmploymentRequest)
        {
            var request = new RestRequest("hr/certificate-of-employment", Method.Post);
            request.AddJsonBody(orderСertificateOfEmploymentRequest);
            return ExecuteAsync(request, default);
        }

        public Task<bool> OrderNdfl(OrderNdflRequest orderNdflRequest)
        {
            var request = new RestRequest("hr/ndfl", Method.Post);
            request.AddJsonBody(orderNdflRequest);
            return ExecuteAsync(request, default);
        }

        public Task<bool> OrderPaySheet(OrderPaySheetRequest orderRequest)
        {
            var request = new RestRequest("hr/paysheet", Method.Post);
            request.AddJsonBody(orderRequest);
            return ExecuteAsync(request, default);
        }

        public Task<bool> RegisterEln(string elnNumber)
        {
            var request = new RestRequest("hr/eln", Method.Post);
            // The string is serialized first, so the body value is a JSON string literal:
            // elnNumber 12345 becomes the text "12345", quotes included, before AddJsonBody sees
            // it.
            request.AddJsonBody(JsonSerializer.Serialize(elnNumber));
            return ExecuteAsync(request, default);
        }

        public Task<HealthInsuranceResponse> GetHealthInsuranceAsync(CancellationToken token)
        {
            var request = new RestRequest($"hr/health-insurance");
            return ExecuteAsync<HealthInsuranceResponse>(request, token);
        }

        public Task<IEnumerable<HealthInsuranceMedicalResponse>> SearchHealthInsuranceMedicalsAsync(string search, IEnumerable<HealthInsuranceMedicalCategoryType> categories, CancellationToken token)
        {
            var request = new RestRequest($"hr/health-insurance/medical-search")
                .AddParameters("categories", categories?.Select(category => $"{category}"))
                .AddQueryParameter("search", search);

            return ExecuteAsync<IEnumerable<HealthInsuranceMedicalResponse>>(request, token);
        }
    }
}
