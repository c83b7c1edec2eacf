/*
 * Wraps the product info endpoints: favourites, product search, product details and marking a
 * favourite. Every product that is read has its ShareLink passed through ReplaceShareLink, so its
 * links point at the portal host instead of the hub host before they reach callers.
 */
using DataModel.Responses.PpInfo;
using TalvoNex.Core.Logic.Interfaces;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    public class PpInfoLogic : BaseLogic, IPpInfoLogic
    {
        private const string BASE_URL = "ppinfo";

        public PpInfoLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client,context, debuggerService)
        {
        }

        public async Task<IEnumerable<PpInfoProductDescription>> GetFavouritesAsync(CancellationToken token)
        {
            var request = new RestRequest($"ppinfo/favourites");
            var result = await ExecuteAsync<IEnumerable<PpInfoProductDescription>>(request, token);

            // Select is lazy, so the link rewrite runs each time the returned sequence is
            // enumerated, not here, and it changes the deserialized objects in place.
            return result.Select(product =>
            {
                product.ShareLink = ReplaceShareLink(product.ShareLink);
                return product;
            });
        }

        public async Task<IEnumerable<PpInfoProductDescription>> SearchProductsAsync(string search, CancellationToken token)
        {
            var request = new RestRequest($"ppinfo/product/search")
                .AddQueryParameter(nameof(search), search);

            var result = await ExecuteAsync<IEnumerable<PpInfoProductDescription>>(request, token);

            return result.Select(product =>
            {
                product.ShareLink = ReplaceShareLink(product.ShareLink);
                return product;
            });
        }

        public async Task<PpInfoProduct> GetProductDetailsAsync(string code, CancellationToken token)
        {
            // The code is appended to the path, so code ABC requests ppinfo/product/ABC.
            var request = new RestRequest($"ppinfo/product/" + code);
            var result = await ExecuteAsync<PpInfoProduct>(request, token);
            // Unlike the list methods, the rewrite here happens at once on the single deserialized
            // product.
            result.ShareLink = ReplaceShareLink(result.ShareLink);
            return result;
        }

        public Task SetFavouriteProductAsync(string code, CancellationToken token)
        {
            var request = new RestRequest($"ppinfo/favourite", Method.Post)
                .AddQueryParameter(nameof(code), code ?? "");

            return ExecuteAsync(request, token);
        }

        private static string ReplaceShareLink(string url)
        {
            // The null-conditional keeps a missing link null. A plain substring replace moves a
            // link on the hub host to the same path on the portal host, and running it a second
            // time changes nothing more.
            return url?.Replace("share.hub.example", "share.portal.example");
        }
    }
}
