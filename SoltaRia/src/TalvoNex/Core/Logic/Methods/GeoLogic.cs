/*
 * Wraps two geo endpoints as typed calls through the inherited ExecuteAsync: a GET of address
 * suggestions for a text query, and a POST that sends points as JSON and returns routes.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Geo;
using TalvoNex.Core.Logic.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class GeoLogic : BaseLogic, IGeoLogic
    {
        /// <summary>
        /// Passes null as the third base argument, where TransferLogic passes a debugger service.
        /// </summary>
        public GeoLogic(RestClient restClient, UserContext context) : base(restClient, context, null)
        {
        }

        public Task<IEnumerable<GeoAddress>> GetAddressSuggestionsAsync(string query, CancellationToken token) =>
            ExecuteAsync<IEnumerable<GeoAddress>>(new RestRequest("geo/address-suggest").AddQueryParameter(nameof(query), query), token);

        public Task<IEnumerable<GeoRoute>> GetRoutesAsync(IEnumerable<GeoPoint> points, CancellationToken token) =>
            ExecuteAsync<IEnumerable<GeoRoute>>(new RestRequest("geo/routes", Method.Post).AddJsonBody(points), token);
    }
}
