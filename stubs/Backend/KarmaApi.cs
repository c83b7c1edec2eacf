// Stand-in for the karma service (karma/*, KarmaLogic): whom a user rates, the feedback given in the period, adding a colleague.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class KarmaApi : IArea
    {
        private static readonly object Lock = new object();
        private static JsonObject _seed;
        private static Dictionary<string, List<string>> _contacts;

        /// <summary>Per login, per person id: the feedback given (each {feedback: {id, feedbackType}, comment, hashtag}).</summary>
        private static readonly Dictionary<string, Dictionary<string, List<JsonObject>>> Feedback = new Dictionary<string, Dictionary<string, List<JsonObject>>>(StringComparer.OrdinalIgnoreCase);

        public void Map(RouteGroupBuilder api)
        {
            _seed = Api.Seed("karma").AsObject();
            _contacts = _seed["contacts"].AsObject().ToDictionary(c => c.Key, c => c.Value.AsArray().Select(id => (string)id).ToList(), StringComparer.OrdinalIgnoreCase);
            var karma = api.MapGroup("/karma");

            karma.MapGet("/segments", (HttpRequest request) => WithUser(request, _ => Results.Json(_seed["segments"])));

            karma.MapGet("/reasons", (HttpRequest request) => WithUser(request, _ => Results.Json(_seed["reasons"])));

            karma.MapGet("/data", (HttpRequest request) => WithUser(request, login =>
            {
                var data = _seed["period"].DeepClone().AsObject();
                data["isActual"] = true;
                var contacts = ContactsOf(login).Select(Person).Where(p => p != null).ToList();
                data["contacts"] = new JsonArray(contacts.Select(c => c.DeepClone()).ToArray());
                var given = Feedback.TryGetValue(login, out var byPerson) ? byPerson : new Dictionary<string, List<JsonObject>>();
                data["feedback"] = new JsonArray(contacts.Where(c => given.TryGetValue((string)c["id"], out var list) && list.Count > 0)
                    .Select(c => (JsonNode)new JsonObject
                    {
                        ["contact"] = c.DeepClone(),
                        ["feedback"] = new JsonArray(given[(string)c["id"]].Select(f => f.DeepClone()).ToArray()),
                    }).ToArray());
                data["feedbackCatalog"] = _seed["catalog"].DeepClone();
                foreach (var key in new[] { "customGratitudeFeedbackId", "customWishFeedbackId", "customFeedbackCommentMinLength", "customFeedbackCommentMaxLength" })
                {
                    data[key] = _seed[key].DeepClone();
                }

                return Results.Json(data);
            }));

            // Colleagues found by name or login, other than the user and those already rated.
            karma.MapGet("/persons/search", (HttpRequest request, string searchText) => WithUser(request, login =>
                Results.Json(new JsonObject
                {
                    ["searchForEmployee"] = new JsonArray(_seed["persons"].AsArray()
                        .Where(p => !string.Equals((string)p["login"], login, StringComparison.OrdinalIgnoreCase) && !ContactsOf(login).Contains((string)p["id"]))
                        .Where(p => ((string)p["fullName"]).Contains(searchText ?? "", StringComparison.OrdinalIgnoreCase)
                            || ((string)p["login"]).Contains(searchText ?? "", StringComparison.OrdinalIgnoreCase))
                        .Select(p => p.DeepClone()).ToArray()),
                })));

            karma.MapPost("/persons/{personId}", async (HttpRequest request, string personId) =>
            {
                var reasonId = (await Api.ReadParametersAsync(request))("reasonId");
                return WithUser(request, login =>
                {
                    if (Person(personId) == null || !_seed["reasons"].AsArray().Any(r => r["id"].ToString() == reasonId))
                    {
                        return Results.BadRequest();
                    }

                    if (!ContactsOf(login).Contains(personId))
                    {
                        _contacts[login] = ContactsOf(login).Append(personId).ToList();
                    }

                    return Results.Json(true);
                });
            });

            // The feedback of one kind for a person is replaced by the chosen items; the custom one carries the comment and hashtag.
            karma.MapPut("/persons/{personId}/feedback", async (HttpRequest request, string personId) =>
            {
                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                return WithUser(request, login =>
                {
                    if (body == null || !ContactsOf(login).Contains(personId))
                    {
                        return Results.BadRequest();
                    }

                    var type = (string)body["feedbackType"];
                    var custom = (int?)_seed[type == "Wishes" ? "customWishFeedbackId" : "customGratitudeFeedbackId"];
                    if (!Feedback.TryGetValue(login, out var byPerson))
                    {
                        Feedback[login] = byPerson = new Dictionary<string, List<JsonObject>>();
                    }

                    var list = byPerson.TryGetValue(personId, out var existing) ? existing : byPerson[personId] = new List<JsonObject>();
                    list.RemoveAll(f => (string)f["feedback"]["feedbackType"] == type);
                    var ids = (body["feedbackIds"] as JsonArray ?? new JsonArray()).Select(id => (int)id).ToList();
                    if (body["customFeedbackComment"] != null && custom.HasValue && !ids.Contains(custom.Value))
                    {
                        ids.Add(custom.Value);
                    }

                    list.AddRange(ids.Select(id => new JsonObject
                    {
                        ["feedback"] = new JsonObject { ["id"] = id, ["feedbackType"] = type },
                        ["comment"] = id == custom ? body["customFeedbackComment"]?.DeepClone() : null,
                        ["hashtag"] = id == custom ? body["customFeedbackHashtag"]?.DeepClone() : null,
                    }));
                    return Results.Json(true);
                });
            });
        }

        private static IResult WithUser(HttpRequest request, Func<string, IResult> answer) => Api.WithUser(request, Lock, answer);

        private static List<string> ContactsOf(string login) => _contacts.TryGetValue(login, out var ids) ? ids : new List<string>();

        private static JsonObject Person(string id) => _seed["persons"].AsArray().FirstOrDefault(p => (string)p["id"] == id)?.AsObject();
    }
}
