// Stand-in for the reports service (reports/*, ReportsLogic): reports to the manager, mine and my subordinates'.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class ReportsApi : IArea
    {
        private static readonly object Lock = new object();
        private static List<JsonObject> _people;
        private static List<JsonObject> _reports;

        public void Map(RouteGroupBuilder api)
        {
            _people = Api.Seed("todolist")["people"].AsArray().Select(p => p.AsObject()).ToList();
            _reports = Api.Seed("reports")["reports"].AsArray().Select(r => r.DeepClone().AsObject()).ToList();

            api.MapGet("/reports/list", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (Lock)
                {
                    return Results.Json(new JsonObject
                    {
                        ["myReports"] = new JsonArray(ReportsOf(user.Login).Select(r => (JsonNode)Item(r)).ToArray()),
                        ["subordinatesReports"] = new JsonArray(_people.Where(p => Is(p["manager"], user.Login)).Select(p => (JsonNode)new JsonObject
                        {
                            ["subordinate"] = new JsonObject
                            {
                                ["id"] = (int)p["id"], ["login"] = (string)p["login"], ["name"] = (string)p["name"], ["job"] = (string)p["job"],
                            },
                            ["reports"] = new JsonArray(ReportsOf((string)p["login"]).Select(r => (JsonNode)Item(r)).ToArray()),
                        }).ToArray()),
                    });
                }
            });

            // The author and the author's manager may read a report.
            api.MapGet("/reports/{id:int}", (HttpRequest request, int id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (Lock)
                {
                    var report = _reports.FirstOrDefault(r => (int)r["id"] == id);
                    var author = report == null ? null : _people.FirstOrDefault(p => Is(p["login"], (string)report["login"]));
                    if (report == null || !Is(report["login"], user.Login) && !Is(author?["manager"], user.Login))
                    {
                        return Results.NotFound();
                    }

                    var result = Item(report);
                    result["authorFullName"] = (string)author?["name"] ?? (string)report["login"];
                    result["file"] = report["file"]?.DeepClone();
                    return Results.Json(result);
                }
            });

            api.MapPost("/reports", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                var body = await JsonNode.ParseAsync(request.Body);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                string Field(string name) => body?.AsObject().FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value?.ToJsonString();
                if (Field("date") == null)
                {
                    return Results.BadRequest();
                }

                lock (Lock)
                {
                    _reports.Add(new JsonObject
                    {
                        ["id"] = _reports.Max(r => (int)r["id"]) + 1, ["login"] = user.Login, ["date"] = JsonNode.Parse(Field("date")),
                        ["description"] = Field("description") is { } text ? JsonNode.Parse(text) : null,
                        ["file"] = Field("file") is { } file ? JsonNode.Parse(file) : null, ["createdAt"] = DateTime.Now,
                    });
                }

                return Results.Json(true);
            });
        }

        private static bool Is(JsonNode login, string other) => string.Equals((string)login, other, StringComparison.OrdinalIgnoreCase);

        private static IEnumerable<JsonObject> ReportsOf(string login) =>
            _reports.Where(r => Is(r["login"], login)).OrderByDescending(r => (DateTime)r["date"]);

        private static JsonObject Item(JsonObject report) => new JsonObject
        {
            ["id"] = (int)report["id"], ["date"] = report["date"].DeepClone(), ["description"] = report["description"]?.DeepClone(),
            ["createdAt"] = report["createdAt"].DeepClone(),
        };
    }
}
