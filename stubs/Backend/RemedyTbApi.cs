// Stand-in for the servers' Remedy TB area (remedy-tb/*): mass and single incidents with search, filters and paging, their filter details and comments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class RemedyTbApi : IArea
    {
        #region -- State --

        private static readonly JsonObject _seed = Api.Seed("remedy")?["tb"]?.AsObject() ?? new JsonObject();

        private static readonly List<JsonObject> _mass = Items("massIncidents");

        private static readonly List<JsonObject> _single = Items("singleIncidents");

        private static readonly List<JsonObject> _comments = Items("comments");

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            api.MapGet("/remedy-tb/mass-incidents/access", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json((_seed["massAccess"] as JsonArray)?.Any(login => string.Equals((string)login, user.Login, StringComparison.OrdinalIgnoreCase)) == true);
            });

            api.MapGet("/remedy-tb/mass-incidents", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Page(request, _mass, "eventTime", new[] { "incidentNumber", "description", "networkObject", "region" },
                    ("statuses", "status"), ("categories", "category"), ("networkSegments", "networkSegment"), ("serviceImpactList", "serviceImpact")));
            });

            api.MapGet("/remedy-tb/single-incidents", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Page(request, _single, "createDate", new[] { "incidentNumber", "parentIncidentNumber", "declaredFault", "service", "clientInfo" },
                    ("statuses", "status"), ("priorities", "priority"), ("clientType", "clientType")));
            });

            api.MapGet("/remedy-tb/mass-incidents/filter-details", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(new JsonObject
                {
                    ["statuses"] = Distinct(_mass, "status"), ["categories"] = Distinct(_mass, "category"), ["regions"] = Distinct(_mass, "region"),
                    ["networkSegments"] = Distinct(_mass, "networkSegment"), ["serviceImpactList"] = Distinct(_mass, "serviceImpact"),
                });
            });

            api.MapGet("/remedy-tb/single-incidents/filter-details", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(new JsonObject
                {
                    ["statuses"] = Distinct(_single, "status"), ["priorities"] = Distinct(_single, "priority"),
                    ["regions"] = Distinct(_single, "region"), ["clientType"] = Distinct(_single, "clientType"),
                });
            });

            api.MapGet("/remedy-tb/comments", (HttpRequest request, string incidentNumber, string orderType = null, int offset = 0, int fetch = 20) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var comments = _comments.Where(c => (string)c["incidentNumber"] == incidentNumber);
                comments = orderType == "Ascending" ? comments.OrderBy(c => (string)c["createDate"]) : comments.OrderByDescending(c => (string)c["createDate"]);
                return Results.Json(new JsonArray(comments.Skip(offset).Take(fetch).Select(c => c.DeepClone()).ToArray()));
            });
        }

        #region -- Helpers --

        private static List<JsonObject> Items(string name) =>
            (_seed[name] as JsonArray ?? new JsonArray()).Select(item => item.DeepClone().AsObject()).ToList();

        private static JsonArray Distinct(IEnumerable<JsonObject> items, string key) =>
            new JsonArray(items.Select(item => (string)item[key]).Where(value => value != null).Distinct().Select(value => (JsonNode)value).ToArray());

        /// <summary>
        /// The incidents that match the request's search, region, date bounds and lists, ordered by their date, then the page it asks for.
        /// </summary>
        private static JsonArray Page(HttpRequest request, IEnumerable<JsonObject> items, string dateKey, string[] searchKeys, params (string Parameter, string Key)[] lists)
        {
            var query = request.Query;
            string search = query["search"], region = query["region"];
            DateTime? Bound(string name) => DateTime.TryParse(query[name], null, System.Globalization.DateTimeStyles.AdjustToUniversal, out var date) ? date : null;
            DateTime? Date(JsonObject item, string key) => DateTime.TryParse((string)item[key], null, System.Globalization.DateTimeStyles.AdjustToUniversal, out var date) ? date : null;
            var (fromEvent, toEvent, fromDeadline, toDeadline) = (Bound("fromEventDate"), Bound("toEventDate"), Bound("fromDeadline"), Bound("toDeadline"));

            var found = items
                .Where(item => string.IsNullOrWhiteSpace(search) || searchKeys.Any(key => ((string)item[key])?.Contains(search.Trim(), StringComparison.OrdinalIgnoreCase) == true))
                .Where(item => string.IsNullOrEmpty(region) || (string)item["region"] == region)
                .Where(item => fromEvent == null || Date(item, dateKey) >= fromEvent)
                .Where(item => toEvent == null || Date(item, dateKey) <= toEvent)
                .Where(item => fromDeadline == null || Date(item, "deadline") >= fromDeadline)
                .Where(item => toDeadline == null || Date(item, "deadline") <= toDeadline)
                .Where(item => lists.All(list => query[list.Parameter].Count == 0 || query[list.Parameter].Contains((string)item[list.Key])));
            found = query["orderType"] == "Descending" ? found.OrderByDescending(item => (string)item[dateKey]) : found.OrderBy(item => (string)item[dateKey]);

            var offset = int.TryParse(query["offset"], out var o) ? o : 0;
            var fetch = int.TryParse(query["fetch"], out var f) ? f : 20;
            return new JsonArray(found.Skip(offset).Take(fetch).Select(item => item.DeepClone()).ToArray());
        }

        #endregion
    }
}
