/*
 * Reads and changes a list of favourite logins through the favorites endpoints. Every method, read
 * or write, resolves to the list of login strings the server sends back, so a caller can replace
 * its local list with the result instead of patching it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Extensions;
using RestSharp;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    public class FavoritesLogic : BaseLogic, IFavoritesLogic
    {
        public FavoritesLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {

        }

        /// <summary>
        /// This overload narrows the list with a searchText query parameter, while the overload
        /// below sends the same GET without it.
        /// </summary>
        public Task<IEnumerable<string>> GetFavoritesAsync(string searchText, CancellationToken cancel)
        {
            var request = new RestRequest($"favorites").AddQueryParameter(nameof(searchText), searchText);

            return ExecuteAsync<IEnumerable<string>>(request, cancel);
        }
        public Task<IEnumerable<string>> GetFavoritesAsync(CancellationToken cancel)
        {
            var request = new RestRequest($"favorites");

            return ExecuteAsync<IEnumerable<string>>(request, cancel);
        }

        public Task<IEnumerable<string>> SaveFavoritesAsync(IEnumerable<string> favoriteLogins, CancellationToken cancel)
        {
            // Replaces the favourites by posting the whole collection under one name through the
            // project's AddParameters extension, unlike the single-value toggle below.
            var request = new RestRequest($"favorites", Method.Post)
                .AddParameters(nameof(favoriteLogins), favoriteLogins);

            return ExecuteAsync<IEnumerable<string>>(request, cancel);
        }

        public Task<IEnumerable<string>> ToggleFavoriteAsync(string favoriteLogin, CancellationToken cancel)
        {
            // Posts a single login and returns the list that the toggle endpoint sends back.
            var request = new RestRequest($"favorites/toggle", Method.Post)
                .AddParameter(nameof(favoriteLogin), favoriteLogin);

            return ExecuteAsync<IEnumerable<string>>(request, cancel);
        }
    }
}
