/*
 * Contract for HR: orders by operation type, registering an ELN number, ordering documents, and
 * health insurance with a medical search.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Requests.HR;
using DataModel.Responses.HR;

namespace TalvoNex.Core.Logic.Interfaces {
    public interface IHrLogic {
        Task<List<HrOrderResponse>> GetOrders(OperationTypeEnum operationType, CancellationToken token);
        /// <summary>
        /// RegisterEln and the three order methods take no cancellation token, and each reports
        /// success as a bool.
        /// </summary>
        Task<bool> RegisterEln(string elnNumber);
        Task<bool> OrderPaySheet(OrderPaySheetRequest orderRequest);
        Task<bool> OrderNdfl(OrderNdflRequest orderNdflRequest);
        Task<bool> OrderCertificateOfEmployment(OrderСertificateOfEmploymentRequest orderСertificateOfEmploymentRequest);
        Task<HealthInsuranceResponse> GetHealthInsuranceAsync(CancellationToken token);
        Task<IEnumerable<HealthInsuranceMedicalResponse>> SearchHealthInsuranceMedicalsAsync(
            string search, IEnumerable<HealthInsuranceMedicalCategoryType> categories, CancellationToken token);
    }
}
