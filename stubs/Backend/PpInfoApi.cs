// Stand-in for the product catalogue's service (ppinfo/*, PpInfoLogic) on its own host: the config's ppInfoServiceUrl ({base}ppinfo/).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class PpInfoApi : IArea
    {
        private static readonly object Lock = new object();
        private static List<JsonObject> _products;
        private static Dictionary<string, HashSet<int>> _favourites;

        public void Map(RouteGroupBuilder api)
        {
            var seed = Api.Seed("ppinfo");
            _products = seed["products"].AsArray().Select(p => p.AsObject()).ToList();
            _favourites = seed["favourites"].AsObject().ToDictionary(f => f.Key, f => f.Value.AsArray().Select(c => (int)c).ToHashSet(), StringComparer.OrdinalIgnoreCase);
            var ppinfo = Api.Root.MapGroup("/ppinfo/ppinfo");

            // My products and the starred ones.
            ppinfo.MapGet("/favourites", (HttpRequest request) => WithUser(request, login =>
                Results.Json(_products.Where(p => IsOwner(p, login) || FavouritesOf(login).Contains((int)p["code"])).Select(p => Description(p, login)).ToArray())));

            ppinfo.MapGet("/product/search", (HttpRequest request, string search) => WithUser(request, login =>
                Results.Json(_products.Where(p => new[] { "productName", "productOwnerName", "productId", "oracleCode" }.Any(key => ((string)p[key]).Contains(search ?? "", StringComparison.OrdinalIgnoreCase)) || p["code"].ToString() == search)
                    .Select(p => Description(p, login)).ToArray())));

            ppinfo.MapGet("/product/{code:int}", (HttpRequest request, int code) => WithUser(request, login =>
            {
                var product = _products.FirstOrDefault(p => (int)p["code"] == code);
                if (product == null)
                {
                    return Results.NotFound();
                }

                var details = Description(product, login);
                details["code"] = code;
                foreach (var key in new[] { "status", "type", "oracleCode", "productId" })
                {
                    details[key] = new JsonObject { ["value"] = (string)product[key], ["description"] = (string)product[key] };
                }

                foreach (var key in new[] { "statusColor", "textColor", "description", "attributes" })
                {
                    details[key] = product[key]?.DeepClone();
                }

                return Results.Json(details);
            }));

            // A tap on the star: on when it was off, off when it was on.
            ppinfo.MapPost("/favourite", (HttpRequest request, int code) => WithUser(request, login =>
            {
                if (!_products.Any(p => (int)p["code"] == code))
                {
                    return Results.NotFound();
                }

                var favourites = _favourites.TryGetValue(login, out var set) ? set : _favourites[login] = new HashSet<int>();
                if (!favourites.Remove(code))
                {
                    favourites.Add(code);
                }

                return Results.Json(true);
            }));
        }

        private static IResult WithUser(HttpRequest request, Func<string, IResult> answer) => Api.WithUser(request, Lock, answer);

        private static HashSet<int> FavouritesOf(string login) => _favourites.TryGetValue(login, out var set) ? set : new HashSet<int>();

        private static bool IsOwner(JsonObject product, string login) => string.Equals((string)product["productOwner"], login, StringComparison.OrdinalIgnoreCase);

        private static JsonObject Description(JsonObject product, string login) => new JsonObject
        {
            ["code"] = product["code"].ToString(), ["productName"] = (string)product["productName"], ["productOwner"] = (string)product["productOwnerName"],
            ["type"] = new JsonObject { ["value"] = (string)product["type"], ["description"] = (string)product["type"] },
            ["shareLink"] = $"https://share.hub.example/products/{product["code"]}",
            ["isOwner"] = IsOwner(product, login), ["isArchive"] = (bool?)product["isArchive"] ?? false,
            ["isFavourite"] = FavouritesOf(login).Contains((int)product["code"]),
        };
    }
}
