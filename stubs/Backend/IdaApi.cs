// Stand-in for the iDA programme's servers (ida/*, IdaLogic): the bank of ideas, my ideas, likes and comments, files, FAQ and the stupidity championship.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class IdaApi : IArea
    {
        private static readonly object Lock = new object();
        private static JsonNode _seed;
        private static List<JsonObject> _ideas;
        private static readonly List<(string Login, string Question, DateTime AskedAt)> _questions = new List<(string, string, DateTime)>();
        private static int _lastId;

        public void Map(RouteGroupBuilder api)
        {
            _seed = Api.Seed("ida");
            _ideas = _seed["ideas"].AsArray().Select(i => i.DeepClone().AsObject()).ToList();
            _lastId = _ideas.Max(i => int.Parse((string)i["id"]));
            var ida = api.MapGroup("/ida");

            #region -- Ideas --

            ida.MapGet("/ideas/my", (HttpRequest request) => WithUser(request, user =>
                Results.Json(_ideas.Where(i => !IsProblem(i) && Is(i["author"], user))
                    .OrderByDescending(i => (DateTime)i["createdAt"]).Select(i => Item(i, user)).ToArray())));

            // The bank: others' drafts are never shown; filters narrow, the text looks in the title, code and problem.
            ida.MapPost("/ideas/search", (HttpRequest request) => WithBody(request, (user, body) =>
            {
                var query = (string)Field(body, "searchQuery");
                var ideas = Filtered(body).Where(i => (string)i["status"] != "Draft" && Matches(Strings(Field(body, "regions")), (string)i["region"]))
                    .Where(i => string.IsNullOrWhiteSpace(query) || new[] { "title", "code", "trouble" }.Any(f => Contains(i[f], query)))
                    .OrderByDescending(i => (DateTime)i["publishedAt"]);
                return Results.Json(Page(ideas, body).Select(i => Item(i, user)).ToArray());
            }));

            // Opening an idea counts a view.
            ida.MapGet("/ideas/{ideaId}", (HttpRequest request, string ideaId) => WithUser(request, user =>
            {
                if (Find(ideaId) is not { } idea || IsHidden(idea, user))
                {
                    return Results.NotFound();
                }

                idea["views"] = (int)idea["views"] + 1;
                var details = Item(idea, user);
                foreach (var field in new[] { "trouble", "toBe", "suggestion", "asIs", "effectDesc", "effectToBlocks" })
                {
                    details[field] = idea[field]?.DeepClone();
                }

                details["itSystems"] = new JsonArray(Strings(idea["itSystems"]).Select(id => SystemName(id)).Where(n => n != null).Select(n => (JsonNode)n).ToArray());
                details["commentsItems"] = Comments(idea, user);
                return Results.Json(details);
            }));

            ida.MapPost("/ideas", (HttpRequest request) => WithBody(request, (user, body) =>
            {
                var idea = new JsonObject
                {
                    ["id"] = (++_lastId).ToString(), ["author"] = user, ["kind"] = "Cdd", ["status"] = "Draft", ["code"] = null,
                    ["createdAt"] = DateTime.Now, ["publishedAt"] = DateTime.MinValue, ["tags"] = new JsonArray(),
                    ["likes"] = new JsonArray(), ["dislikes"] = new JsonArray(), ["views"] = 0, ["comments"] = new JsonArray(), ["files"] = new JsonArray(),
                };
                Modify(idea, body);
                _ideas.Add(idea);
                return Results.Json(Item(idea, user));
            }));

            // Only the author edits; a status sent moves it on, none keeps it.
            ida.MapPut("/ideas/{ideaId}", (HttpRequest request, string ideaId) => WithBody(request, (user, body) =>
                Own(ideaId, user) is { } idea ? Results.Json(Modify(idea, body) != null) : Results.NotFound()));

            ida.MapDelete("/ideas/{ideaId}", (HttpRequest request, string ideaId) => WithUser(request, user =>
                Own(ideaId, user) is { } idea ? Results.Json(_ideas.Remove(idea)) : Results.NotFound()));

            #endregion

            #region -- Likes, dislikes and comments --

            foreach (var (path, list) in new[] { ("likes", "likes"), ("dislikes", "dislikes") })
            {
                ida.MapPost($"/ideas/{{ideaId}}/{path}", (HttpRequest request, string ideaId) => WithUser(request, user =>
                {
                    if (Find(ideaId) is not { } idea || IsHidden(idea, user))
                    {
                        return Results.NotFound();
                    }

                    if (!Strings(idea[list]).Contains(user, StringComparer.OrdinalIgnoreCase))
                    {
                        idea[list].AsArray().Add(user);
                    }

                    return Results.Json(true);
                }));

                ida.MapDelete($"/ideas/{{ideaId}}/{path}", (HttpRequest request, string ideaId) => WithUser(request, user =>
                {
                    if (Find(ideaId) is not { } idea)
                    {
                        return Results.NotFound();
                    }

                    idea[list] = new JsonArray(Strings(idea[list]).Where(l => !string.Equals(l, user, StringComparison.OrdinalIgnoreCase)).Select(l => (JsonNode)l).ToArray());
                    return Results.Json(true);
                }));
            }

            // The answer is the new comment's id.
            ida.MapPost("/ideas/{ideaId}/comments", (HttpRequest request, string ideaId) => WithBody(request, (user, body) =>
            {
                var text = (string)Field(body, "comment");
                if (string.IsNullOrWhiteSpace(text))
                {
                    return Results.BadRequest("The comment is empty");
                }

                if (Find(ideaId) is not { } idea || IsHidden(idea, user))
                {
                    return Results.NotFound();
                }

                var id = "c" + (_ideas.SelectMany(i => i["comments"].AsArray()).Select(c => int.Parse(((string)c["id"]).Substring(1))).DefaultIfEmpty().Max() + 1);
                idea["comments"].AsArray().Add(new JsonObject
                {
                    ["id"] = id, ["author"] = user, ["createdAt"] = DateTime.Now, ["message"] = text, ["isPrivate"] = (bool?)Field(body, "isPrivate") ?? false,
                });
                return Results.Json(id);
            }));

            ida.MapDelete("/ideas/{ideaId}/comments/{commentId}", (HttpRequest request, string ideaId, string commentId) => WithUser(request, user =>
            {
                var comments = Find(ideaId)?["comments"].AsArray();
                var comment = comments?.FirstOrDefault(c => (string)c["id"] == commentId);
                if (comment == null)
                {
                    return Results.NotFound();
                }

                return Is(comment["author"], user) ? Results.Json(comments.Remove(comment)) : Results.StatusCode(403);
            }));

            #endregion

            #region -- Filters, files, FAQ and statistics --

            // Statuses and regions come from the ideas there are.
            ida.MapGet("/filters", (HttpRequest request) => WithUser(request, _ =>
            {
                var published = _ideas.Where(i => !IsProblem(i) && (string)i["status"] != "Draft").ToList();
                return Results.Json(new JsonObject
                {
                    ["kinds"] = Array(published.Select(i => (string)i["kind"]).Distinct()),
                    ["statuses"] = Array(published.Select(i => (string)i["status"]).Distinct()),
                    ["blockEffects"] = _seed["blockEffects"].DeepClone(),
                    ["clusters"] = _seed["clusters"].DeepClone(),
                    ["regions"] = Array(Regions(published)),
                });
            }));

            ida.MapPost("/filters/regions/search", (HttpRequest request) => WithBody(request, (_, body) =>
                Results.Json(Array(Regions(Filtered(body).Where(i => (string)i["status"] != "Draft"))))));

            ida.MapGet("/filters/create", (HttpRequest request) => WithUser(request, _ =>
                Results.Json(new JsonObject { ["blockEffects"] = _seed["blockEffects"].DeepClone(), ["itSystems"] = _seed["itSystems"].DeepClone() })));

            ida.MapGet("/files", (HttpRequest request) => WithUser(request, _ =>
                Results.Json(_seed["files"].AsArray().Select(f => new JsonObject
                {
                    ["id"] = (int)f["id"], ["name"] = (string)f["name"], ["size"] = Encoding.UTF8.GetByteCount((string)f["content"]),
                }).ToArray())));

            ida.MapGet("/files/{id:int}", (HttpRequest request, int id) => WithUser(request, _ =>
                _seed["files"].AsArray().FirstOrDefault(f => (int)f["id"] == id) is { } file
                    ? Results.Json(new JsonObject { ["name"] = (string)file["name"], ["data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes((string)file["content"])) })
                    : Results.NotFound()));

            ida.MapGet("/faqs", (HttpRequest request) => WithUser(request, _ => Results.Json(_seed["faqs"])));

            ida.MapPost("/faqs/ask", (HttpRequest request) => WithBody(request, (user, body) =>
            {
                var question = (string)Field(body, "text");
                if (string.IsNullOrWhiteSpace(question))
                {
                    return Results.BadRequest("The question is empty");
                }

                _questions.Add((user, question, DateTime.Now));
                return Results.Json(true);
            }));

            // Ten points an idea past the draft, one a like on it; the badge follows the points.
            ida.MapGet("/accounts/statistics", (HttpRequest request) => WithUser(request, user =>
            {
                var points = _ideas.Where(i => !IsProblem(i) && Is(i["author"], user) && (string)i["status"] != "Draft")
                    .Sum(i => 10 + Strings(i["likes"]).Count());
                var badge = points switch { 0 => null, < 20 => "Newbie", < 50 => "Scholar", < 100 => "Expert", < 200 => "Professional", _ => "Guru" };
                return Results.Json(new JsonObject { ["accountStatusType"] = badge, ["pointsEarned"] = points });
            }));

            ida.MapGet("/hashtags", (HttpRequest request) => WithUser(request, _ => Results.Json(_seed["hashtags"])));

            #endregion

            #region -- Stupidity championship --

            ida.MapPost("/stupidity-championship/problems/search", (HttpRequest request) => WithBody(request, (user, body) =>
            {
                var query = (string)Field(body, "searchQuery");
                var author = (string)Field(body, "authorLogin");
                var problems = _ideas.Where(IsProblem)
                    .Where(p => Matches(Strings(Field(body, "hashtags")), (string)p["hashtag"]))
                    .Where(p => string.IsNullOrEmpty(author) || Is(p["author"], author))
                    .Where(p => string.IsNullOrWhiteSpace(query) || new[] { "title", "trouble", "hashtag" }.Any(f => Contains(p[f], query)))
                    .OrderByDescending(p => Strings(p["likes"]).Count()).ThenByDescending(p => (DateTime)p["createdAt"]);
                return Results.Json(Page(problems, body).Select(p => Item(p, user)).ToArray());
            }));

            ida.MapGet("/stupidity-championship/problems/{problemId}", (HttpRequest request, string problemId) => WithUser(request, user =>
            {
                if (Find(problemId) is not { } problem || !IsProblem(problem))
                {
                    return Results.NotFound();
                }

                problem["views"] = (int)problem["views"] + 1;
                return Results.Json(Problem(problem, user));
            }));

            ida.MapPost("/stupidity-championship/problems", (HttpRequest request) => WithBody(request, (user, body) =>
            {
                var fields = new[] { "title", "hashtag", "trouble", "suggestion" };
                if (fields.Any(f => string.IsNullOrWhiteSpace((string)Field(body, f))))
                {
                    return Results.BadRequest("Title, hashtag, problem and solution are required");
                }

                var id = (++_lastId).ToString();
                var problem = new JsonObject
                {
                    ["id"] = id, ["author"] = user, ["status"] = "Moderation", ["kind"] = "Cdd", ["code"] = "SC-" + id.PadLeft(4, '0'),
                    ["createdAt"] = DateTime.Now, ["publishedAt"] = DateTime.Now, ["tags"] = new JsonArray(),
                    ["likes"] = new JsonArray(), ["dislikes"] = new JsonArray(), ["views"] = 0, ["comments"] = new JsonArray(),
                };
                foreach (var field in fields)
                {
                    problem[field] = (string)Field(body, field);
                }

                _ideas.Add(problem);
                return Results.Json(Problem(problem, user));
            }));

            #endregion
        }

        #region -- Private helpers --

        private static IResult WithUser(HttpRequest request, Func<string, IResult> answer) => Api.WithUser(request, Lock, answer);

        private static async Task<IResult> WithBody(HttpRequest request, Func<string, JsonNode, IResult> answer)
        {
            var body = await JsonNode.ParseAsync(request.Body);
            return WithUser(request, user => body is JsonObject ? answer(user, body) : Results.BadRequest());
        }

        /// <summary>A field of a request body, whatever the case of its name.</summary>
        private static JsonNode Field(JsonNode body, string name) =>
            body.AsObject().FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        private static IEnumerable<string> Strings(JsonNode array) => array?.AsArray().Select(s => (string)s) ?? Enumerable.Empty<string>();

        private static JsonArray Array(IEnumerable<string> values) => new JsonArray(values.Select(v => (JsonNode)v).ToArray());

        private static bool Is(JsonNode login, string other) => string.Equals((string)login, other, StringComparison.OrdinalIgnoreCase);

        private static bool Contains(JsonNode field, string text) => ((string)field)?.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase) == true;

        /// <summary>An empty filter lets everything through; else the value must be one of those chosen.</summary>
        private static bool Matches(IEnumerable<string> chosen, string value) =>
            !chosen.Any() || chosen.Contains(value, StringComparer.OrdinalIgnoreCase);

        private static bool IsProblem(JsonObject idea) => idea["hashtag"] != null;

        private static JsonObject Find(string id) => _ideas.FirstOrDefault(i => (string)i["id"] == id);

        /// <summary>A draft is seen by its author only.</summary>
        private static bool IsHidden(JsonObject idea, string user) => (string)idea["status"] == "Draft" && !Is(idea["author"], user);

        private static JsonObject Own(string id, string user) => Find(id) is { } idea && !IsProblem(idea) && Is(idea["author"], user) ? idea : null;

        private static string SystemName(string id) => (string)_seed["itSystems"].AsArray().FirstOrDefault(s => (string)s["id"] == id)?["name"];

        private static IEnumerable<string> Regions(IEnumerable<JsonObject> ideas) =>
            ideas.Select(i => (string)i["region"]).Where(r => r != null).Distinct().OrderBy(r => r);

        /// <summary>The ideas (not problems) that pass the kind, status, block-effect and cluster filters of a request.</summary>
        private static IEnumerable<JsonObject> Filtered(JsonNode body)
        {
            var kind = (string)Field(body, "kind");
            var effects = Strings(Field(body, "blockEffects")).ToList();
            return _ideas.Where(i => !IsProblem(i) && (kind == null || (string)i["kind"] == kind))
                .Where(i => Matches(Strings(Field(body, "statuses")), (string)i["status"]))
                .Where(i => !effects.Any() || Strings(i["effectToBlocks"]).Intersect(effects, StringComparer.OrdinalIgnoreCase).Any())
                .Where(i => Matches(Strings(Field(body, "clusters")), (string)i["cluster"]));
        }

        private static IEnumerable<JsonObject> Page(IEnumerable<JsonObject> items, JsonNode body)
        {
            var page = Math.Max((int?)Field(body, "page") ?? 1, 1);
            var perPage = Math.Max((int?)Field(body, "perPage") ?? 10, 1);
            return items.Skip((page - 1) * perPage).Take(perPage);
        }

        private static JsonNode User(JsonNode login) =>
            DirectoryApi.Find((string)login) is { } person ? DirectoryApi.BaseUser(person) : new JsonObject { ["login"] = (string)login, ["name"] = (string)login };

        /// <summary>The comments the user may see: private ones only to their writer and the idea's author.</summary>
        private static IEnumerable<JsonNode> Visible(JsonObject idea, string user) =>
            idea["comments"].AsArray().Where(c => (bool?)c["isPrivate"] != true || Is(c["author"], user) || Is(idea["author"], user));

        private static JsonArray Comments(JsonObject idea, string user) => new JsonArray(Visible(idea, user).Select(c => (JsonNode)new JsonObject
        {
            ["id"] = (string)c["id"], ["author"] = User(c["author"]), ["createdAt"] = c["createdAt"].DeepClone(), ["message"] = (string)c["message"],
        }).ToArray());

        /// <summary>The list item's shape (IdaIdeaItemResponse; a problem adds its hashtag, problem and solution).</summary>
        private static JsonObject Item(JsonObject idea, string user)
        {
            var item = new JsonObject
            {
                ["id"] = (string)idea["id"], ["author"] = User(idea["author"]), ["title"] = (string)idea["title"],
                ["statusText"] = (string)_seed["statusTexts"]?[(string)idea["status"]], ["status"] = (string)idea["status"], ["kind"] = (string)idea["kind"],
                ["publishedAt"] = idea["publishedAt"].DeepClone(), ["createdAt"] = idea["createdAt"].DeepClone(), ["tags"] = idea["tags"]?.DeepClone() ?? new JsonArray(),
                ["code"] = (string)idea["code"], ["likesLogins"] = idea["likes"].DeepClone(), ["dislikesLogins"] = idea["dislikes"].DeepClone(),
                ["comments"] = Visible(idea, user).Count(), ["views"] = (int)idea["views"],
            };
            if (IsProblem(idea))
            {
                item["hashtag"] = (string)idea["hashtag"];
                item["trouble"] = (string)idea["trouble"];
                item["suggestion"] = (string)idea["suggestion"];
            }

            return item;
        }

        private static JsonObject Problem(JsonObject problem, string user)
        {
            var details = Item(problem, user);
            details["commentsItems"] = Comments(problem, user);
            details["problemLink"] = ((string)_seed["problemLink"]).Replace("{id}", (string)problem["id"]);
            return details;
        }

        /// <summary>Takes the fields an IdaIdeaModificationRequest sends; leaving the draft publishes the idea under a code.</summary>
        private static JsonObject Modify(JsonObject idea, JsonNode body)
        {
            foreach (var field in new[] { "title", "trouble", "toBe", "suggestion", "asIs", "effectDesc", "effectToBlocks" })
            {
                if (Field(body, field) is { } value)
                {
                    idea[field] = value.DeepClone();
                }
            }

            if (Field(body, "itSystemIDs") is { } systems)
            {
                idea["itSystems"] = systems.DeepClone();
            }

            var files = idea["files"] as JsonArray ?? (JsonArray)(idea["files"] = new JsonArray());
            var deleted = Strings(Field(body, "fileIdsToDelete")).ToList();
            foreach (var file in files.Where(f => deleted.Contains((string)f["id"])).ToList())
            {
                files.Remove(file);
            }

            foreach (var file in Field(body, "filesToAdd")?.AsArray() ?? new JsonArray())
            {
                files.Add(new JsonObject
                {
                    ["id"] = $"{idea["id"]}-{files.Count + deleted.Count + 1}", ["name"] = (string)file["name"],
                    ["size"] = file["data"] == null ? 0 : Convert.FromBase64String((string)file["data"]).Length,
                });
            }

            if ((string)Field(body, "status") is { } status)
            {
                if ((string)idea["status"] == "Draft" && status != "Draft")
                {
                    idea["code"] = "IDA-" + ((string)idea["id"]).PadLeft(4, '0');
                    idea["publishedAt"] = DateTime.Now;
                }

                idea["status"] = status;
            }

            return idea;
        }

        #endregion
    }
}
