// Stand-in for the servers' home area: stories, global search, cached pushes, notification subscriptions, password expiry, Home's grid widgets and page availability.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class HomeApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static readonly JsonObject _seed = Api.Seed("home")?.AsObject() ?? new JsonObject();

        /// <summary>Each login's notification subscriptions (topic, channel).</summary>
        private static readonly Dictionary<string, List<(string Topic, string Channel)>> _subscriptions = _seed["subscriptions"]?.AsObject()
            .ToDictionary(pair => pair.Key, pair => pair.Value.AsArray().Select(s => ((string)s["topic"], (string)s["channel"])).ToList(), StringComparer.OrdinalIgnoreCase)
            ?? new Dictionary<string, List<(string, string)>>(StringComparer.OrdinalIgnoreCase);

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            #region -- Stories --

            api.MapGet("/stories/cards", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var baseUrl = Api.Base(request);
                return Results.Json(Array("stories").OrderBy(card => (int)card["priority"]).Select(card => new
                {
                    id = (int)card["id"],
                    title = (string)card["title"],
                    imageUrl = ((string)card["imageUrl"])?.Replace("{base}", baseUrl),
                    priority = (int)card["priority"],
                    publishDate = (DateTime)card["publishDate"],
                    storiesViews = card["views"].AsArray().Select(view => new
                    {
                        id = (int)view["id"],
                        priority = (int)view["priority"],
                        publishDate = (DateTime)card["publishDate"],
                        openOnStart = false,
                        storiesCardId = (int)card["id"],
                        storiesViewTime = TimeSpan.FromSeconds((int)view["seconds"]).ToString(),
                        url = $"{baseUrl}api/stories/views/{(int)view["id"]}",
                    }),
                }));
            });

            // The page a story's web view opens (the phone's web view sends no bearer).
            api.MapGet("/stories/views/{id:int}", (int id) =>
            {
                var view = Array("stories").SelectMany(card => card["views"].AsArray()).FirstOrDefault(v => (int)v["id"] == id);
                return view == null ? Results.NotFound() : Results.Content((string)view["html"], "text/html; charset=utf-8");
            });

            api.MapGet("/stories/html", (HttpRequest request, string paramString) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var html = paramString == null ? null : (string)_seed["storyHtml"]?[paramString];
                return html == null ? Results.NotFound() : Results.Json(html);
            });

            #endregion

            #region -- Search --

            api.MapGet("/search/categories", (HttpRequest request) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(_seed["searchCategories"]));

            // Each provider asked for gives one group of its items whose title or subtitle holds the query.
            api.MapGet("/search", (HttpRequest request, string searchQuery) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var query = (searchQuery ?? string.Empty).Trim();
                var providers = request.Query["providerIds"].Where(id => !string.IsNullOrEmpty(id)).ToList();
                var groups = new JsonArray();
                foreach (var (id, provider) in _seed["searchProviders"].AsObject()
                    .Where(pair => providers.Count == 0 || providers.Contains(pair.Key)))
                {
                    var results = Array("searchItems")
                        .Where(item => (string)item["provider"] == id && query.Length > 0 &&
                            (((string)item["title"]).Contains(query, StringComparison.OrdinalIgnoreCase) ||
                             ((string)item["subtitle"]).Contains(query, StringComparison.OrdinalIgnoreCase)))
                        .Select(item => (JsonNode)new JsonObject
                        {
                            ["title"] = (string)item["title"], ["subtitle"] = (string)item["subtitle"],
                            ["actionUrl"] = (string)item["actionUrl"], ["entityType"] = (string)item["entityType"],
                        })
                        .ToArray();
                    if (results.Length > 0)
                    {
                        groups.Add(new JsonObject
                        {
                            ["categoryId"] = id, ["name"] = (string)provider["name"],
                            ["collapsedLimit"] = (int)provider["collapsedLimit"], ["displayOrder"] = (int)provider["displayOrder"],
                            ["results"] = new JsonArray(results),
                        });
                    }
                }

                return Results.Json(groups);
            });

            #endregion

            #region -- Pushes and notification subscriptions --

            api.MapGet("/push/cache/{id}", (HttpRequest request, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var cached = _seed["pushCache"]?[id];
                return cached == null ? Results.NotFound() : Results.Json(cached);
            });

            api.MapGet("/notifications/subscriptions", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(Subscriptions(user.Login).Select(s => new { topic = s.Topic, channel = s.Channel }).ToList());
                }
            });

            // PUT replaces the whole list; POST adds one topic; DELETE removes one.
            api.MapPut("/notifications/subscriptions", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var topics = (await JsonNode.ParseAsync(request.Body))?.AsArray().Select(Topic).ToList();
                if (topics == null)
                {
                    return Results.BadRequest();
                }

                lock (_lock)
                {
                    var list = Subscriptions(user.Login);
                    list.Clear();
                    list.AddRange(topics.Distinct());
                }

                return Results.Json(true);
            });

            api.MapPost("/notifications/subscriptions", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var topic = Topic(await JsonNode.ParseAsync(request.Body));
                lock (_lock)
                {
                    var list = Subscriptions(user.Login);
                    if (!list.Contains(topic))
                    {
                        list.Add(topic);
                    }
                }

                return Results.Json(true);
            });

            api.MapDelete("/notifications/subscriptions", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var topic = Topic(await JsonNode.ParseAsync(request.Body));
                lock (_lock)
                {
                    Subscriptions(user.Login).Remove(topic);
                }

                return Results.Json(true);
            });

            #endregion

            #region -- Password --

            api.MapGet("/password/expiration", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var password = _seed["passwords"]?[user.Login];
                if (password == null)
                {
                    return Results.Json(new { });
                }

                var lastSet = (DateTime)password["lastSet"];
                var expiration = lastSet.AddDays((int)password["intervalDays"]);
                var change = _seed["passwordChange"];
                return Results.Json(new
                {
                    lastSet,
                    expiration,
                    recommendedInterval = TimeSpan.FromDays((int)password["recommendedDays"]).ToString(),
                    untilExpiration = (expiration - DateTime.UtcNow).ToString(),
                    changePasswordUrl = ((string)change["url"]).Replace("{base}", Api.Base(request)),
                    alertTitle = (string)change["alertTitle"],
                    alertMessage = (string)change["alertMessage"],
                });
            });

            #endregion

            #region -- Home widgets and pages --

            api.MapGet("/mobileapplication/home-widgets", (HttpRequest request, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var baseUrl = Api.Base(request);
                return Results.Json(new JsonArray(Array("homeWidgets")
                    .Where(widget => string.IsNullOrEmpty(id) || widget["Id"].ToString() == id)
                    .Select(widget => JsonNode.Parse(widget.ToJsonString().Replace("{base}", baseUrl)))
                    .ToArray()));
            });

            // A page with an access-list flag is available when the user's list has it on.
            api.MapGet("/mobileapplication/pages/{type}/checkavailability", (HttpRequest request, string type) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var rule = _seed["pageFlags"]?[type];
                var available = rule == null || user.AccessList[(string)rule["flag"]]?.GetValue<bool>() == true;
                return Results.Json(new
                {
                    availabilityStatus = available ? "Available" : "Unavailable",
                    unavailabilityReason = available ? null : (string)rule["reason"],
                });
            });

            #endregion
        }

        #region -- Private helpers --

        private static IEnumerable<JsonNode> Array(string name) => _seed[name]?.AsArray() ?? Enumerable.Empty<JsonNode>();

        private static (string Topic, string Channel) Topic(JsonNode node) =>
            ((string)(node?["topic"] ?? node?["Topic"]), (string)(node?["channel"] ?? node?["Channel"]));

        /// <summary>The login's list (called under the lock).</summary>
        private static List<(string Topic, string Channel)> Subscriptions(string login)
        {
            if (!_subscriptions.TryGetValue(login, out var list))
            {
                _subscriptions[login] = list = new List<(string, string)>();
            }

            return list;
        }

        #endregion
    }
}
