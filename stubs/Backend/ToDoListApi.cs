// Stand-in for the to-do list service (todolist/*, ToDoListLogic): issues with sub-tasks, daily reports, colleagues and subordinates.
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
    public sealed class ToDoListApi : IArea
    {
        private static readonly object Lock = new object();
        private static List<JsonObject> _people;
        private static List<JsonObject> _issues;
        private static List<JsonObject> _reports;

        public void Map(RouteGroupBuilder api)
        {
            var seed = Api.Seed("todolist");
            _people = seed["people"].AsArray().Select(p => p.AsObject()).ToList();
            _issues = seed["issues"].AsArray().Select(i => i.DeepClone().AsObject()).ToList();
            _reports = seed["reports"].AsArray().Select(r => r.DeepClone().AsObject()).ToList();
            var todo = api.MapGroup("/todolist");

            #region -- Issues --

            // Without a login: the issues the user made or was given; with one (a manager's look): that person's, private ones left out.
            todo.MapGet("/issues", (HttpRequest request, string login) => WithUser(request, user =>
            {
                var issues = string.IsNullOrEmpty(login)
                    ? _issues.Where(i => Is(i["createdBy"], user) || Is(i["assignedTo"], user))
                    : _issues.Where(i => Is(i["assignedTo"], login) && (!(bool)i["isPrivate"] || Is(i["createdBy"], user)));
                return Results.Json(issues.Select(Issue).ToArray());
            }));

            todo.MapPost("/issues", (HttpRequest request) => WithBody(request, (user, body) =>
            {
                var issue = new JsonObject { ["id"] = NextId(_issues), ["createdAt"] = DateTime.Now, ["createdBy"] = user };
                Fill(issue, body.AsObject(), user);
                _issues.Add(issue);
                return Results.Json(true);
            }));

            todo.MapPut("/issues/{issueId:int}", (HttpRequest request, int issueId) => WithBody(request, (user, body) =>
                Find(_issues, issueId) is { } issue ? Json(Fill(issue, body.AsObject(), user)) : Results.NotFound()));

            todo.MapMethods("/issues/{issueId:int}/close", new[] { "PATCH" }, (HttpRequest request, int issueId) => WithUser(request, _ =>
                Find(_issues, issueId) is { } issue ? Json(issue["closedAt"] = DateTime.Now) : Results.NotFound()));

            todo.MapMethods("/issues/{issueId:int}/open", new[] { "PATCH" }, (HttpRequest request, int issueId) => WithUser(request, _ =>
                Find(_issues, issueId) is { } issue ? Json(issue.Remove("closedAt")) : Results.NotFound()));

            todo.MapDelete("/issues/{issueId:int}", (HttpRequest request, int issueId) => WithUser(request, _ =>
                Results.Json(_issues.RemoveAll(i => (int)i["id"] == issueId) > 0)));

            #endregion

            #region -- Reports and colleagues --

            todo.MapGet("/reports", (HttpRequest request, string login) => WithUser(request, user =>
                Results.Json(_reports.Where(r => Is(r["login"], string.IsNullOrEmpty(login) ? user : login))
                    .OrderByDescending(r => (DateTime)r["reportedAt"]).Select(Report).ToArray())));

            // A report takes in the author's issues closed on its day.
            todo.MapPost("/reports", (HttpRequest request) => WithBody(request, (user, body) =>
            {
                var report = new JsonObject
                {
                    ["id"] = NextId(_reports), ["login"] = user, ["reportedAt"] = Field(body, "ReportedAt")?.DeepClone() ?? DateTime.Now,
                    ["userComment"] = Field(body, "Comment")?.DeepClone(), ["isViewedByManager"] = false,
                };
                var day = ((DateTime)report["reportedAt"]).Date;
                foreach (var issue in _issues.Where(i => Is(i["assignedTo"], user) && i["reportId"] == null && ((DateTime?)i["closedAt"])?.Date == day))
                {
                    issue["reportId"] = report["id"].DeepClone();
                }

                _reports.Add(report);
                return Results.Json(true);
            }));

            todo.MapGet("/reports/{reportId:int}/files", (HttpRequest request, int reportId) => WithUser(request, _ =>
                Results.Json(_issues.Where(i => (int?)i["reportId"] == reportId && i["file"] != null).Select(i => i["file"].DeepClone()).ToArray())));

            todo.MapMethods("/reports/{reportId:int}/view", new[] { "PATCH" }, (HttpRequest request, int reportId) => WithUser(request, _ =>
                Find(_reports, reportId) is { } report ? Json(report["isViewedByManager"] = true) : Results.NotFound()));

            // The body is the comment itself: a JSON string, or the bare text as RestSharp sends a string body.
            todo.MapPost("/reports/{reportId:int}/comments", async (HttpRequest request, int reportId) =>
            {
                var text = await new System.IO.StreamReader(request.Body).ReadToEndAsync();
                var comment = text.StartsWith('"') ? JsonNode.Parse(text).GetValue<string>() : text;
                return WithUser(request, _ => Find(_reports, reportId) is { } report ? Json(report["managerComment"] = comment) : Results.NotFound());
            });

            // Subordinates with their unseen reports; colleagues are those under the same manager.
            todo.MapGet("/colleagues", (HttpRequest request) => WithUser(request, user =>
            {
                var manager = (string)Person(user)?["manager"];
                JsonObject Item(JsonObject person) => new JsonObject
                {
                    ["colleague"] = User(person),
                    ["newReportsCount"] = _reports.Count(r => Is(r["login"], (string)person["login"]) && !(bool)r["isViewedByManager"]),
                    ["subordinatesQuantity"] = _people.Count(p => Is(p["manager"], (string)person["login"])),
                };
                return Results.Json(new JsonObject
                {
                    ["subordinates"] = new JsonArray(_people.Where(p => Is(p["manager"], user)).Select(p => (JsonNode)Item(p)).ToArray()),
                    ["colleagues"] = new JsonArray(_people.Where(p => manager != null && Is(p["manager"], manager) && !Is(p["login"], user))
                        .Select(p => (JsonNode)Item(p)).ToArray()),
                });
            }));

            #endregion
        }

        #region -- Private helpers --

        private static IResult WithUser(HttpRequest request, Func<string, IResult> answer) => Api.WithUser(request, Lock, answer);

        private static async Task<IResult> WithBody(HttpRequest request, Func<string, JsonNode, IResult> answer)
        {
            var body = await JsonNode.ParseAsync(request.Body);
            return WithUser(request, user => body == null ? Results.BadRequest() : answer(user, body));
        }

        private static IResult Json(object _) => Results.Json(true);

        /// <summary>A field of a request body, whatever the case of its name.</summary>
        private static JsonNode Field(JsonNode body, string name) =>
            body.AsObject().FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        private static bool Is(JsonNode login, string other) => string.Equals((string)login, other, StringComparison.OrdinalIgnoreCase);

        private static int NextId(List<JsonObject> items) => items.Count == 0 ? 1 : items.Max(i => (int)i["id"]) + 1;

        private static JsonObject Find(List<JsonObject> items, int id) => items.FirstOrDefault(i => (int)i["id"] == id);

        private static JsonObject Person(string login) => _people.FirstOrDefault(p => Is(p["login"], login));

        private static JsonObject User(JsonObject person) => person == null ? null : new JsonObject
        {
            ["id"] = (int)person["id"], ["login"] = (string)person["login"], ["name"] = (string)person["name"], ["job"] = (string)person["job"],
        };

        /// <summary>The issue in the app's shape: people as users, sub-tasks numbered.</summary>
        private static JsonObject Issue(JsonObject issue)
        {
            var result = issue.DeepClone().AsObject();
            result["createdBy"] = User(Person((string)issue["createdBy"]));
            result["assignedTo"] = User(Person((string)issue["assignedTo"]));
            return result;
        }

        private static JsonObject Report(JsonObject report)
        {
            var result = report.DeepClone().AsObject();
            result["issues"] = new JsonArray(_issues.Where(i => (int?)i["reportId"] == (int)report["id"]).Select(i => (JsonNode)Issue(i)).ToArray());
            return result;
        }

        /// <summary>Takes the fields of a CreateOrEditIssueRequest; with no assignee the issue is the author's own.</summary>
        private static JsonObject Fill(JsonObject issue, JsonObject body, string user)
        {
            issue["title"] = Field(body, "Title")?.DeepClone();
            issue["description"] = Field(body, "Description")?.DeepClone();
            issue["isPrivate"] = Field(body, "IsPrivate")?.DeepClone() ?? false;
            issue["deadline"] = Field(body, "Deadline")?.DeepClone();
            issue["file"] = Field(body, "File")?.DeepClone();
            issue["assignedTo"] = (string)Field(body, "AssignedTo") ?? user;
            var subIssues = Field(body, "SubIssues") as JsonArray ?? new JsonArray();
            issue["subIssues"] = new JsonArray(subIssues.Select((s, n) => (JsonNode)new JsonObject
            {
                ["id"] = n + 1, ["title"] = Field(s, "Title")?.DeepClone(), ["closedAt"] = Field(s, "ClosedAt")?.DeepClone(),
            }).ToArray());
            return issue;
        }

        #endregion
    }
}
