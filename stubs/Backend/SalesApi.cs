// Stand-in for the servers' discounts area: sales (partner discounts by category), sales/{id} (a discount's page) and sales/promo-codes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class SalesApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static readonly JsonObject _seed = Api.Seed("sales")?.AsObject() ?? new JsonObject();
        private static readonly List<JsonObject> _discounts = List("discounts");
        private static readonly List<JsonObject> _promoCodes = List("promoCodes");

        private static List<JsonObject> List(string name) =>
            (_seed[name] as JsonArray)?.Select(item => item.DeepClone().AsObject()).ToList() ?? new List<JsonObject>();

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            api.MapGet("/sales", (HttpRequest request, string category) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_discounts
                        .Where(item => string.IsNullOrEmpty(category) || string.Equals((string)item["category"], category, StringComparison.OrdinalIgnoreCase))
                        .Select(item => (JsonNode)new JsonObject
                        {
                            ["id"] = (string)item["id"], ["title"] = (string)item["title"],
                            ["bannerUrl"] = ((string)item["bannerUrl"])?.Replace("{base}", Api.Base(request)),
                            ["type"] = (string)item["type"], ["category"] = (string)item["category"], ["cities"] = (string)item["cities"],
                        }).ToArray()));
                }
            });

            api.MapGet("/sales/promo-codes", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_promoCodes.Select(item => item.DeepClone()).ToArray()));
                }
            });

            api.MapGet("/sales/{id}", (HttpRequest request, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var discount = _discounts.FirstOrDefault(item => (string)item["id"] == id);
                    return discount == null ? Results.NotFound() : Results.Json((string)discount["details"]);
                }
            });
        }
    }
}
