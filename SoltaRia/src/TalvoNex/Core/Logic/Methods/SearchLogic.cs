/*
 * Loads the search categories and runs a search that returns grouped results, optionally limited
 * to the given provider ids.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Search;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;

namespace TalvoNex.Core.Logic.Methods
{
    public class SearchLogic : BaseLogic, ISearchLogic
    {
        private const string BASE_URL = "search";

        public SearchLogic(RestClient client,UserContext context, IDebuggerService debuggerService) : base(client,context,debuggerService)
        {
        }

        public Task<IEnumerable<SearchCategory>> GetCategoriesAsync(CancellationToken token)
        {
            // Categories come from a fixed sub-route and need no arguments.
            var request = new RestRequest($"search/categories");

            return ExecuteAsync<IEnumerable<SearchCategory>>(request, token);
        }

        public Task<IEnumerable<SearchGroup>> SearchAsync(string searchQuery, CancellationToken token, IEnumerable<string> providerIds = null)
        {
            // BASE_URL is the plain search route. The query text goes in as searchQuery, and
            // providerIds, null by default, is handed to the project's AddParameters extension as
            // is.
            var request = new RestRequest($"{BASE_URL}")
                .AddQueryParameter($"{ nameof(searchQuery)}", searchQuery)
                .AddParameters($"{ nameof(providerIds)}", providerIds);

            return ExecuteAsync<IEnumerable<SearchGroup>>(request, token);
        }
    }
}
