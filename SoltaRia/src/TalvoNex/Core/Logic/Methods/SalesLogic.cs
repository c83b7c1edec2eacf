/*
 * Sales calls: promo codes and discounts are read as typed sequences, and one discount's details
 * come back as a raw string. Every token parameter defaults to default, so callers may omit it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Sales;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class SalesLogic : BaseLogic, ISalesLogic
    {
        public SalesLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService) { }

        public Task<IEnumerable<PromoCodeResponse>> GetPromoCodesAsync(CancellationToken cancellationToken = default)
        {
            var request = new RestRequest($"sales/promo-codes");
            return ExecuteAsync<IEnumerable<PromoCodeResponse>>(request, cancellationToken);
        }

        public Task<IEnumerable<DiscountResponse>> GetDiscountsAsync(string category = null, CancellationToken cancellationToken = default)
        {
            var request = new RestRequest($"sales")
                .AddParameter("category", category);
             return ExecuteAsync<IEnumerable<DiscountResponse>>(request, cancellationToken);
        }

        public Task<string> GetDiscountDetailsAsync(string id, CancellationToken cancellationToken = default)
        {
            // id is placed straight into the path, e.g. "abc" requests sales/abc.
            var request = new RestRequest($"sales/{id}");
             return ExecuteAsync<string>(request, cancellationToken);
        }
    }
}
