// Stand-in for the servers' approvals area: the inbox of each approval system (approval/*) and the BPM vacation plans (bpm/vacations/plans/*).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class ApprovalsApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static readonly JsonObject _seed = Api.Seed("approvals")?.AsObject() ?? new JsonObject();

        /// <summary>The approvals still waiting, each with the login of the person who decides it.</summary>
        private static readonly List<JsonObject> _approvals = (_seed["approvals"] as JsonArray ?? new JsonArray())
            .Select(item => item.DeepClone().AsObject()).ToList();

        /// <summary>The decisions taken so far: the approval, the action and its comment.</summary>
        private static readonly List<(string Login, JsonObject Approval, JsonObject Action, string Text)> _decisions =
            new List<(string, JsonObject, JsonObject, string)>();

        private static readonly JsonObject _plans = _seed["vacationPlans"]?.DeepClone().AsObject() ?? new JsonObject();

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            #region -- approval --

            api.MapGet("/approval", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Inbox(user, null));
            });

            api.MapGet("/approval/{system}", (HttpRequest request, string system) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Inbox(user, system));
            });

            api.MapGet("/approval/{system}/{id}/details", (HttpRequest request, string system, string id, int detailsType) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var approval = Find(user, system, id);
                if (approval == null)
                {
                    return Results.NotFound();
                }

                var fields = _seed["detailFields"]?[$"{approval["system"]}/{approval["id"]}/{detailsType}"];
                return Results.Json(fields?.DeepClone() ?? new JsonObject { ["primaryFields"] = new JsonArray(), ["secondaryFields"] = new JsonArray() });
            });

            api.MapGet("/approval/{system}/{id}/files", (HttpRequest request, string system, string id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var approval = Find(user, system, id);
                if (approval == null)
                {
                    return Results.NotFound();
                }

                return Results.Json(new JsonObject
                {
                    ["files"] = new JsonArray(Files(approval).Select(file => (JsonNode)new JsonObject
                    {
                        ["name"] = file["name"]?.DeepClone(),
                        ["pdfFileName"] = file["pdfFileName"]?.DeepClone(),
                        ["inAppViewSupported"] = file["inAppViewSupported"]?.DeepClone(),
                        ["href"] = $"{Api.Base(request)}api/approval/{approval["system"]}/{Uri.EscapeDataString((string)approval["id"])}/download-file?fileName={Uri.EscapeDataString((string)file["name"])}",
                    }).ToArray()),
                });
            });

            api.MapGet("/approval/{system}/{id}/download-file", (HttpRequest request, string system, string id, string fileName) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var approval = Find(user, system, id);
                var file = approval == null ? null : Files(approval).FirstOrDefault(f =>
                    (string)f["name"] == fileName || (string)f["pdfFileName"] == fileName);
                if (file == null)
                {
                    return Results.NotFound();
                }

                return Results.File(Encoding.UTF8.GetBytes((string)file["content"] ?? ""), "application/octet-stream", fileName);
            });

            api.MapPost("/approval/{system}/{id}", async (HttpRequest request, string system, string id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var approval = Find(user, system, id);
                var actionId = (int?)Field(body, "ActionId");
                var action = (approval?["actions"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(a => (int?)a["id"] == actionId);
                if (approval == null || action == null)
                {
                    return Results.BadRequest("Действие недоступно");
                }

                var text = (string)Field(body, "Text");
                if ((string)action["type"] == "TextBox" && string.IsNullOrWhiteSpace(text))
                {
                    return Results.BadRequest("Комментарий обязателен");
                }

                lock (_lock)
                {
                    _approvals.Remove(approval);
                    _decisions.Add((user.Login, approval, action, text));
                }

                return Results.Json(true);
            });

            #endregion

            #region -- bpm/vacations/plans --

            api.MapGet("/bpm/vacations/plans/{planId:int}", (HttpRequest request, int planId) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    if (_plans[planId.ToString()] is not JsonObject plan)
                    {
                        return Results.NotFound();
                    }

                    return Results.Json(new JsonObject
                    {
                        ["added"] = Periods(plan["added"]),
                        ["deleted"] = Periods(plan["deleted"]),
                        ["approved"] = Periods(plan["approved"]),
                    });
                }
            });

            api.MapPut("/bpm/vacations/plans/{planId:int}", async (HttpRequest request, int planId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var approved = (bool?)Field(body, "IsApproved") == true;
                var comment = (string)Field(body, "ApproveComment");
                lock (_lock)
                {
                    var approval = _approvals.FirstOrDefault(a => (string)a["system"] == "Bpm" && (string)a["id"] == planId.ToString() &&
                        string.Equals((string)a["login"], user.Login, StringComparison.OrdinalIgnoreCase));
                    if (approval == null || _plans[planId.ToString()] is not JsonObject plan)
                    {
                        return Results.NotFound();
                    }

                    // Approved: the added periods join the approved ones and the deleted ones go; declined: the plan stays as it was approved.
                    if (approved)
                    {
                        var periods = ((JsonArray)plan["approved"]).Concat((JsonArray)plan["added"])
                            .Select(p => p.DeepClone()).OrderBy(p => (string)p["start"]).ToArray();
                        plan["approved"] = new JsonArray(periods);
                    }

                    plan["added"] = new JsonArray();
                    plan["deleted"] = new JsonArray();
                    plan["state"] = approved ? "Approved" : "Declined";
                    plan["comment"] = comment;
                    _approvals.Remove(approval);
                    _decisions.Add((user.Login, approval, new JsonObject { ["name"] = approved ? "approve" : "decline" }, comment));
                }

                return Results.Json(true);
            });

            #endregion
        }

        #region -- Helpers --

        /// <summary>The user's waiting approvals in the systems of the access list, newest first; one system when it is given.</summary>
        private static JsonArray Inbox(User user, string system)
        {
            var systems = (user.AccessList["approvals"] as JsonArray)?.Select(s => (string)s).ToHashSet(StringComparer.OrdinalIgnoreCase)
                ?? new HashSet<string>();
            lock (_lock)
            {
                return new JsonArray(_approvals
                    .Where(a => string.Equals((string)a["login"], user.Login, StringComparison.OrdinalIgnoreCase))
                    .Where(a => systems.Contains((string)a["system"]))
                    .Where(a => system == null || string.Equals((string)a["system"], system, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(a => (string)a["creationDate"])
                    .Select(a =>
                    {
                        var item = a.DeepClone().AsObject();
                        item.Remove("login");
                        return (JsonNode)item;
                    }).ToArray());
            }
        }

        private static JsonObject Find(User user, string system, string id)
        {
            lock (_lock)
            {
                return _approvals.FirstOrDefault(a => string.Equals((string)a["system"], system, StringComparison.OrdinalIgnoreCase) &&
                    (string)a["id"] == id && string.Equals((string)a["login"], user.Login, StringComparison.OrdinalIgnoreCase));
            }
        }

        private static IEnumerable<JsonObject> Files(JsonObject approval) =>
            (_seed["files"]?[$"{approval["system"]}/{approval["id"]}"] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>();

        /// <summary>A field of a posted JSON body, whatever the case of its name.</summary>
        private static JsonNode Field(JsonObject body, string name) =>
            body?.FirstOrDefault(pair => string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        /// <summary>Periods as the app reads them: value tuples (Item1 start, Item2 end).</summary>
        private static JsonArray Periods(JsonNode periods) =>
            new JsonArray((periods as JsonArray ?? new JsonArray()).Select(p => (JsonNode)new JsonObject
            {
                ["Item1"] = $"{p["start"]}T00:00:00", ["Item2"] = $"{p["end"]}T00:00:00",
            }).ToArray());

        #endregion
    }
}
