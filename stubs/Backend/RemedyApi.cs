// Stand-in for the servers' Remedy area (remedy/*): the teams' incidents and tasks, their actions, work logs and files, reasons, classifier and product causes.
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
    public sealed class RemedyApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static readonly JsonObject _seed = Api.Seed("remedy")?.AsObject() ?? new JsonObject();

        /// <summary>Incidents and tasks together; the id's prefix (INC, TAS) tells them apart.</summary>
        private static readonly List<JsonObject> _items = Items("incidents").Concat(Items("tasks")).ToList();

        private static readonly List<JsonObject> _workDetails = Items("workDetails").ToList();

        private static readonly Dictionary<string, string> _locks = new Dictionary<string, string>();

        private static int _nextWorkLog = 100;

        private static readonly string[] _incidentActions = { "Solve", "Reject", "AdditionalInformation", "Return", "Waiting", "RessignToTeam", "RessignToEmployee" };

        private static readonly string[] _taskActions = { "Solve", "Reject", "Waiting", "RessignToTeam", "RessignToEmployee" };

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            #region -- Queue --

            api.MapPost("/remedy/{type}/search", async (HttpRequest request, string type) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject() ?? new JsonObject();
                var teams = (Field(body, "teams") as JsonArray)?.Select(t => (string)t).ToHashSet() ?? new HashSet<string>();
                var text = (string)Field(body, "searchText");
                var status = (string)Field(body, "status");
                var priority = (string)Field(body, "priority");
                var isMass = (bool?)Field(body, "isMass");
                var offset = (int?)Field(body, "offset") ?? 0;
                var limit = (int?)Field(body, "limit") ?? 20;
                lock (_lock)
                {
                    return Results.Json(new JsonArray(_items
                        .Where(item => IsOfType(item, type))
                        .Where(item => teams.Contains((string)item["assignedGroupId"]))
                        .Where(item => string.IsNullOrEmpty(text) || new[] { "id", "header", "description", "initiatorName" }
                            .Any(key => ((string)item[key])?.Contains(text, StringComparison.OrdinalIgnoreCase) == true))
                        .Where(item => string.IsNullOrEmpty(status) || string.Equals((string)item["stateType"], status, StringComparison.OrdinalIgnoreCase))
                        .Where(item => string.IsNullOrEmpty(priority) || string.Equals(PriorityType(item), priority, StringComparison.OrdinalIgnoreCase))
                        .Where(item => isMass != true || (bool?)item["isMass"] == true)
                        .OrderByDescending(item => (string)item["submitDate"])
                        .Skip(offset).Take(limit)
                        .Select(Out).ToArray()));
                }
            });

            api.MapGet("/remedy/selected-teams", (HttpRequest request, string login = null) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var mine = Member(login ?? user.Login)?["teams"] as JsonArray;
                return Results.Json(Api.Store.RemedyTeams
                    .Where(team => mine?.Any(id => (string)id == team.Id) == true)
                    .Select(team => new { id = team.Id, name = team.Name, description = team.Description }));
            });

            api.MapGet("/remedy/usersinteam", (HttpRequest request, string teamId) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(new JsonArray(Items("users")
                    .Where(u => (u["teams"] as JsonArray)?.Any(t => (string)t == teamId) == true)
                    .Select(u => (JsonNode)new JsonObject { ["id"] = (string)u["id"], ["login"] = (string)u["login"], ["name"] = (string)u["name"] })
                    .ToArray()));
            });

            #endregion

            #region -- Item --

            api.MapGet("/remedy/{type}/{id}", (HttpRequest request, string type, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = Find(id);
                    return item == null ? Results.NotFound() : Results.Json(Out(item));
                }
            });

            api.MapGet("/remedy/{type}/{id}/actions", (HttpRequest request, string type, string id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = Find(id);
                    if (item == null)
                    {
                        return Results.NotFound();
                    }

                    // Closed items allow nothing; an item on hold is not put on hold again.
                    var state = (string)item["stateType"];
                    var actions = state is "Solved" or "Closed" or "Cancelled" ? Array.Empty<string>()
                        : (IsOfType(item, "Task") ? _taskActions : _incidentActions)
                            .Where(action => action != "Waiting" || (string)item["state"] != "Ожидание");
                    return Results.Json(actions);
                }
            });

            api.MapGet("/remedy/{type}/{id}/actions/checkavailability", (HttpRequest request, string type, string id, string actionType) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = Find(id);
                    return Results.Json(new { unAvailabilityReason = item == null ? "Обращение не найдено" : null as string });
                }
            });

            api.MapPost("/remedy/{type}/lock", async (HttpRequest request, string type) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var form = await Api.ReadParametersAsync(request);
                lock (_lock)
                {
                    if (_locks.TryGetValue(form("id"), out var holder) && holder != user.Login)
                    {
                        return Results.Json(false);
                    }

                    _locks[form("id")] = user.Login;
                    return Results.Json(true);
                }
            });

            api.MapGet("/remedy/{type}/{id}/blocker", (HttpRequest request, string type, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(_locks.TryGetValue(id, out var holder) ? holder : null);
                }
            });

            api.MapGet("/remedy/incidents/{id}/check-ability-view", (HttpRequest request, string id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var mine = Member(user.Login)?["teams"] as JsonArray;
                    var item = Find(id);
                    return Results.Json(item != null && mine?.Any(t => (string)t == (string)item["assignedGroupId"]) == true);
                }
            });

            #endregion

            #region -- Actions --

            api.MapPost("/remedy/{type}/take", (HttpRequest request, string type) => ActAsync(request, (user, item, body) =>
                Assign(item, Member(user.Login), user.Login, "Взято в работу")));

            api.MapPost("/remedy/{type}/remap", (HttpRequest request, string type) => ActAsync(request, (user, item, body) =>
            {
                var to = (string)Field(body, "To");
                if ((string)Field(body, "RemapType") is "People" or "1")
                {
                    var member = Items("users").FirstOrDefault(u => (string)u["login"] == to || (string)u["id"] == to);
                    return member == null ? "Сотрудник не найден" : Assign(item, member, user.Login, "Переназначено на сотрудника");
                }

                var team = Api.Store.RemedyTeams.FirstOrDefault(t => t.Id == to);
                if (team == null)
                {
                    return "Команда не найдена";
                }

                item["assignedGroupId"] = team.Id;
                item["assignedEmployee"] = null;
                item["assignedEmployeeLogin"] = null;
                SetState(item, "Назначен", "New", 1);
                Log(item, user.Login, $"Переназначено на команду {team.Name}", "Переназначение");
                return null;
            }));

            api.MapPut("/remedy/{type}/moveinhold", (HttpRequest request, string type) => ActAsync(request, (user, item, body) =>
            {
                var until = (DateTime?)Field(body, "EndDate");
                item["holdUntil"] = until?.ToString("o");
                SetState(item, "Ожидание", "Working", 3);
                Log(item, user.Login, $"{Field(body, "Comment")}" + (until > DateTime.MinValue ? $" (до {until.Value.ToLocalTime():dd.MM.yyyy HH:mm})" : ""), "Ожидание");
                return null;
            }));

            api.MapPost("/remedy/{type}/reject", (HttpRequest request, string type) => ActAsync(request, (user, item, body) =>
            {
                item["solution"] = (string)Field(body, "Solution");
                SetState(item, "Отклонён", "Cancelled", 6000);
                Log(item, user.Login, $"{Field(body, "ResolutionCategory2")}: {Field(body, "Solution")}", "Отклонение");
                return null;
            }));

            api.MapPost("/remedy/{type}/return", (HttpRequest request, string type) => ActAsync(request, (user, item, body) =>
            {
                item["assignedEmployee"] = null;
                item["assignedEmployeeLogin"] = null;
                SetState(item, "Возвращён", "Closed", 5);
                Log(item, user.Login, $"{Field(body, "ResolutionCategory2")}: {Field(body, "Comment")}", "Возврат");
                return null;
            }));

            api.MapPost("/remedy/{type}/solve", (HttpRequest request, string type) => ActAsync(request, (user, item, body) =>
            {
                var cause = Field(body, "ProductCauseRequest") as JsonObject;
                item["solution"] = (string)Field(body, "Solution");
                if (cause != null && (string)Field(cause, "ProductCode") != null)
                {
                    item["productCode"] = (string)Field(cause, "ProductCode");
                    item["productName"] = (string)Field(cause, "ProductName");
                }

                var reason = Items("statusReasons").FirstOrDefault(r => (int?)r["code"] == (int?)Field(body, "StatusReason"));
                var classifier = Field(body, "ClassifierRequest") as JsonObject;
                SetState(item, "Решён", "Solved", 4);
                Log(item, user.Login, string.Join("; ", new[]
                {
                    (string)Field(body, "Solution"), (string)reason?["name"], (string)Field(body, "IncorrectAction"),
                    classifier == null ? null : string.Join(", ", (Field(classifier, "Services") as JsonArray)?.Select(s => (string)s) ?? Enumerable.Empty<string>()),
                    (string)item["productName"],
                }.Where(part => !string.IsNullOrEmpty(part))), "Решение");
                return null;
            }));

            api.MapPost("/remedy/{type}/requestinfo", (HttpRequest request, string type) => ActAsync(request, (user, item, body) =>
            {
                SetState(item, "Ожидание информации", "Working", 3);
                Log(item, user.Login, $"Запрос информации ({Field(body, "Sendto")}): {Field(body, "Comment")}", "Запрос информации");
                return null;
            }));

            #endregion

            #region -- Reasons, classifier, product causes --

            api.MapGet("/remedy/incidents/{id}/reject-options", (HttpRequest request, string id) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(_seed["rejectOptions"]?.DeepClone()));

            api.MapGet("/remedy/incident/{id}/status-reason", (HttpRequest request, string id) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(_seed["statusReasons"]?.DeepClone()));

            api.MapGet("/remedy/incidents/incorrect-user-actions", (HttpRequest request) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(_seed["incorrectUserActions"]?.DeepClone()));

            api.MapGet("/remedy/incidents/{id}/groups-of-use/availability", (HttpRequest request, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var group = (string)Find(id)?["assignedGroupId"];
                    return Results.Json((_seed["groupsOfUse"] as JsonArray)?.Any(g => (string)g == group) == true);
                }
            });

            api.MapGet("/remedy/incidents/classifier", (HttpRequest request) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(_seed["classifier"]?.DeepClone()));

            api.MapPost("/remedy/incidents/notification-templates", async (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                return Results.Json(new JsonArray(Items("notificationTemplates")
                    .Where(t => (string)t["theme"] == (string)Field(body, "Theme") && (string)t["subject"] == (string)Field(body, "Subject"))
                    .Select(t => t.DeepClone()).ToArray()));
            });

            api.MapGet("/remedy/incidents/product-causes/actual/{id}", (HttpRequest request, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = Find(id);
                    // Recommended: those seeded for the incident, else the one of its team.
                    var codes = (_seed["recommendedProductCauses"]?[id] as JsonArray)?.Select(c => (string)c).ToList()
                        ?? new List<string> { (string)_seed["teamProductCauses"]?[(string)item?["assignedGroupId"] ?? ""] };
                    return Results.Json(new JsonObject
                    {
                        ["current"] = new JsonObject { ["productCode"] = (string)item?["productCode"], ["productName"] = (string)item?["productName"] },
                        ["recommended"] = new JsonArray(Items("productCauses").Where(c => codes.Contains((string)c["productCode"])).Select(c => c.DeepClone()).ToArray()),
                    });
                }
            });

            api.MapGet("/remedy/incidents/product-causes/search", (HttpRequest request, string productName) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(new JsonArray(Items("productCauses")
                    .Where(c => string.IsNullOrEmpty(productName) || ((string)c["productName"]).Contains(productName, StringComparison.OrdinalIgnoreCase))
                    .Select(c => c.DeepClone()).ToArray())));

            #endregion

            #region -- Work log and files --

            api.MapGet("/remedy/{type}/workdetails", (HttpRequest request, string type, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_workDetails.Where(w => (string)w["parentId"] == id)
                        .OrderBy(w => (string)w["submitDate"]).Select(w =>
                        {
                            var copy = w.DeepClone().AsObject();
                            // Each file comes with its data (base64), as the work log's file list opens it.
                            foreach (var file in (copy["files"] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
                            {
                                var stored = TaskFiles(id).FirstOrDefault(f => (long?)f["id"] == (long?)file["id"]);
                                file["fileData"] = stored == null ? null : stored["seeded"] != null
                                    ? Convert.ToBase64String(Encoding.UTF8.GetBytes((string)stored["content"] ?? "")) : (string)stored["content"];
                                file.Remove("content");
                            }

                            return (JsonNode)copy;
                        }).ToArray()));
                }
            });

            api.MapGet("/remedy/{type}/{id}/workdetails/availability", (HttpRequest request, string type, string id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = Find(id);
                    var closed = (string)item?["stateType"] is "Closed" or "Cancelled";
                    return Results.Json(new { unAvailabilityReason = item == null ? "Обращение не найдено" : closed ? "Обращение закрыто" : null });
                }
            });

            api.MapPost("/remedy/{type}/workdetails", async (HttpRequest request, string type) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                lock (_lock)
                {
                    var item = Find((string)Field(body, "Id"));
                    if (item == null || string.IsNullOrWhiteSpace((string)Field(body, "Comment")))
                    {
                        return Results.BadRequest();
                    }

                    var entry = Log(item, user.Login, (string)Field(body, "Comment"), "Комментарий");
                    var files = (JsonArray)entry["files"];
                    foreach (var file in (Field(body, "Files") as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
                    {
                        files.Add(new JsonObject
                        {
                            ["id"] = (long)++_nextWorkLog, ["name"] = (string)Field(file, "Name"),
                            ["content"] = (string)Field(file, "FileData"),
                        });
                    }
                }

                return Results.Json(true);
            });

            api.MapGet("/remedy/task/files", (HttpRequest request, string id, string parentId) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(TaskFiles(id).Select(f => (JsonNode)new JsonObject { ["id"] = (long?)f["id"], ["name"] = (string)f["name"] }).ToArray()));
                }
            });

            api.MapGet("/remedy/task/file", (HttpRequest request, string id, long fileId) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var file = TaskFiles(id).FirstOrDefault(f => (long?)f["id"] == fileId);
                    if (file == null)
                    {
                        return Results.NotFound();
                    }

                    // Seeded files hold text; posted ones hold base64 already.
                    var content = (string)file["content"] ?? "";
                    var data = file["seeded"] != null ? Convert.ToBase64String(Encoding.UTF8.GetBytes(content)) : content;
                    return Results.Json(new JsonObject { ["id"] = fileId, ["name"] = (string)file["name"], ["fileData"] = data });
                }
            });

            #endregion
        }

        #region -- Helpers --

        private static IEnumerable<JsonObject> Items(string name) =>
            (_seed[name] as JsonArray ?? new JsonArray()).Select(item => item.DeepClone().AsObject());

        private static bool IsOfType(JsonObject item, string type) =>
            ((string)item["id"]).StartsWith(type.StartsWith("task", StringComparison.OrdinalIgnoreCase) ? "TAS" : "INC", StringComparison.OrdinalIgnoreCase);

        private static JsonObject Find(string id) => _items.FirstOrDefault(item => string.Equals((string)item["id"], id, StringComparison.OrdinalIgnoreCase));

        private static JsonObject Member(string login) => Items("users").FirstOrDefault(u => string.Equals((string)u["login"], login, StringComparison.OrdinalIgnoreCase));

        /// <summary>The item as the app reads it, with its team's name.</summary>
        private static JsonNode Out(JsonObject item)
        {
            var copy = item.DeepClone().AsObject();
            copy["assignedGroupName"] = Api.Store.RemedyTeams.FirstOrDefault(t => t.Id == (string)item["assignedGroupId"])?.Name;
            copy.Remove("holdUntil");
            return copy;
        }

        private static string PriorityType(JsonObject item) => (string)item["priority"] switch
        {
            "Низкий" => "Low",
            "Средний" => "Medium",
            "Высокий" => "High",
            "Критический" => "Highest",
            "Массовый" => "Mass",
            _ => "Low",
        };

        private static void SetState(JsonObject item, string state, string type, int id)
        {
            item["state"] = state;
            item["stateType"] = type;
            item["stateId"] = id;
            if (state != "Ожидание")
            {
                item.Remove("holdUntil");
            }
        }

        private static string Assign(JsonObject item, JsonObject member, string by, string note)
        {
            if (member == null)
            {
                return "Сотрудник не найден";
            }

            item["assignedEmployee"] = (string)member["name"];
            item["assignedEmployeeLogin"] = (string)member["login"];
            item["actualStartDate"] ??= DateTime.UtcNow.ToString("o");
            SetState(item, "В работе", "Working", 2);
            Log(item, by, $"{note}: {member["name"]}", "Назначение");
            return null;
        }

        private static JsonObject Log(JsonObject item, string login, string text, string type)
        {
            var member = Member(login);
            var entry = new JsonObject
            {
                ["parentId"] = (string)item["id"], ["workLogId"] = $"WL-{++_nextWorkLog}",
                ["commentatorName"] = (string)member?["name"] ?? login, ["commentatorLogin"] = login,
                ["submitterName"] = (string)member?["name"] ?? login, ["text"] = text, ["workLogType"] = type,
                ["submitDate"] = DateTime.UtcNow.ToString("o"), ["files"] = new JsonArray(),
            };
            _workDetails.Add(entry);
            return entry;
        }

        /// <summary>A task's files: those seeded for it (text) and those posted with its work log (base64).</summary>
        private static IEnumerable<JsonObject> TaskFiles(string id)
        {
            var seeded = (_seed["taskFiles"]?[id] as JsonArray ?? new JsonArray()).Select(f =>
            {
                var copy = f.DeepClone().AsObject();
                copy["seeded"] = true;
                return copy;
            });
            var posted = _workDetails.Where(w => (string)w["parentId"] == id)
                .SelectMany(w => ((JsonArray)w["files"]).OfType<JsonObject>()).Where(f => f["content"] != null);
            return seeded.Concat(posted);
        }

        /// <summary>The action's item from the posted body (Id), changed by the action under the lock; the action returns an error text or null.</summary>
        private static async Task<IResult> ActAsync(HttpRequest request, Func<User, JsonObject, JsonObject, string> act)
        {
            var user = Api.User(request);
            if (user == null)
            {
                return Results.Unauthorized();
            }

            var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
            lock (_lock)
            {
                var item = Find((string)Field(body, "Id"));
                if (item == null)
                {
                    return Results.NotFound();
                }

                var error = act(user, item, body);
                return error == null ? Results.Json(true) : Results.BadRequest(error);
            }
        }

        private static JsonNode Field(JsonObject body, string name) =>
            body?.FirstOrDefault(pair => string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        #endregion
    }
}
