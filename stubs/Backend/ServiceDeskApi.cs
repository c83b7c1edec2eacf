// The servers' stand-in for the Service Desk area (servicedesk/*, ServiceDeskLogic: catalogue, stars, applications, files) and its web host's blueprint forms (root-mobile/blueprints/{id}).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class ServiceDeskApi : IArea
    {
        #region -- Fields --

        /// <summary>The app's action codes (ServiceDeskApplicationActionType): close an application, rate a solved one.</summary>
        private const int CloseAction = 0;
        private const int RateAction = 1;

        private static readonly object _lock = new object();
        private static JsonArray _sections;
        private static List<JsonObject> _services;
        private static List<JsonObject> _blueprints;
        private static List<JsonObject> _statuses;
        private static List<JsonObject> _applications;
        private static Dictionary<string, HashSet<string>> _favourites;

        /// <summary>The web host's sign-in sessions (its cookie), by token: the login.</summary>
        private static readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();

        /// <summary>The files of the work logs and the uploaded ones, by download id.</summary>
        private static readonly Dictionary<string, (string Name, byte[] Content)> _files = new Dictionary<string, (string, byte[])>();

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            var seed = Api.Seed("servicedesk");
            lock (_lock)
            {
                _sections = seed["sections"].AsArray();
                _services = seed["services"].AsArray().Select(s => s.AsObject()).ToList();
                _blueprints = seed["blueprints"].AsArray().Select(b => b.AsObject()).ToList();
                _statuses = seed["statuses"].AsArray().Select(s => s.AsObject()).ToList();
                _favourites = seed["favourites"].AsObject().ToDictionary(f => f.Key, f => f.Value.AsArray().Select(id => (string)id).ToHashSet());
                _applications = seed["applications"].AsArray().Select(a => a.DeepClone().AsObject()).ToList();
                foreach (var worklog in _applications.SelectMany(a => a["execution"].AsArray()).SelectMany(t => t["worklog"].AsArray()))
                {
                    worklog["files"] = new JsonArray((worklog["files"]?.AsArray() ?? new JsonArray()).Select(file =>
                        (JsonNode)AddFile((string)file["name"], Encoding.UTF8.GetBytes((string)file["content"]))).ToArray());
                }
            }

            var desk = api.MapGroup("/servicedesk");

            #region -- Catalogue --

            desk.MapGet("/sections", (HttpRequest request) => Api.WithUser(request, _lock, login =>
                Results.Json(_sections.Select(s => Section(s.AsObject(), login)).ToArray())));

            desk.MapGet("/sections/{id}", (HttpRequest request, string id) => Api.WithUser(request, _lock, login =>
                _sections.FirstOrDefault(s => (string)s["id"] == id) is { } section ? Results.Json(Section(section.AsObject(), login)) : Results.NotFound()));

            desk.MapGet("/services/popular", (HttpRequest request) => Api.WithUser(request, _lock, login =>
                Results.Json(_services.Where(s => (bool)s["popular"]).Select(s => new JsonObject
                {
                    ["id"] = (string)s["id"], ["name"] = (string)s["name"],
                    ["sectionName"] = (string)_sections.First(section => (string)section["id"] == (string)s["sectionId"])["name"],
                }).ToArray())));

            desk.MapGet("/services/{id}", (HttpRequest request, string id) => Api.WithUser(request, _lock, login =>
                _services.FirstOrDefault(s => (string)s["id"] == id) is { } service ? Results.Json(Service(service, login)) : Results.NotFound()));

            // Sections, categories, services and blueprints whose name holds the text.
            desk.MapGet("/search", (HttpRequest request, string search) => Api.WithUser(request, _lock, login =>
            {
                var text = (search ?? string.Empty).Trim();
                var found = _sections.Select(s => (Node: s.AsObject(), Type: "Section"))
                    .Concat(_sections.SelectMany(s => s["categories"].AsArray()).Select(c => (Node: c.AsObject(), Type: "Category")))
                    .Concat(_services.Select(s => (Node: s, Type: "Service")))
                    .Concat(_blueprints.Select(b => (Node: b, Type: "Blueprint")))
                    .Where(e => text.Length > 0 && ((string)e.Node["name"]).Contains(text, StringComparison.OrdinalIgnoreCase))
                    .Select(e => new JsonObject
                    {
                        ["id"] = (string)e.Node["id"], ["name"] = (string)e.Node["name"], ["type"] = e.Type,
                        ["isFavourite"] = e.Type == "Blueprint" && IsFavourite(login, (string)e.Node["id"]),
                    });
                return Results.Json(found.ToArray());
            }));

            desk.MapGet("/blueprints/favourite", (HttpRequest request) => Api.WithUser(request, _lock, login =>
                Results.Json(_blueprints.Where(b => IsFavourite(login, (string)b["id"])).Select(b => Blueprint(b, login)).ToArray())));

            desk.MapPost("/blueprints/{id}/favourite", (HttpRequest request, string id) => Api.WithUser(request, _lock, login =>
                SetFavourite(login, id, true)));

            desk.MapDelete("/blueprints/{id}/favourite", (HttpRequest request, string id) => Api.WithUser(request, _lock, login =>
                SetFavourite(login, id, false)));

            #endregion

            #region -- Applications --

            // The user's own active applications (newest first) and how many there are.
            desk.MapGet("/carousel", (HttpRequest request) => Api.WithUser(request, _lock, login =>
            {
                var active = _applications.Where(a => IsMine(a, login) && !(bool)Status(a)["isFinal"])
                    .OrderByDescending(a => (DateTime)a["created"]).ToList();
                return Results.Json(new JsonObject
                {
                    ["carousel-applications"] = new JsonArray(active.Select(a => (JsonNode)Simple(a)).ToArray()),
                    ["active"] = active.Count,
                });
            }));

            desk.MapGet("/applications/statuses", (HttpRequest request) => Api.WithUser(request, _lock, _ =>
                Results.Json(_statuses.Select(s => s.DeepClone()).ToArray())));

            // The filters of GetApplicationsRequest; order 0 newest first, 1 oldest first; then the page asked for.
            desk.MapPost("/applications/search", async (HttpRequest request) =>
            {
                var filter = (await JsonNode.ParseAsync(request.Body))?.AsObject() ?? new JsonObject();
                return Api.WithUser(request, _lock, login =>
                {
                    var statuses = filter["status"]?.AsArray().Select(s => (string)s).ToList();
                    var name = (string)filter["name"];
                    var receiver = (string)filter["receiver"];
                    var from = (long?)filter["startCreationDate"];
                    var to = (long?)filter["endCreationDate"];
                    var found = _applications
                        .Where(a => (bool?)filter["asSubscriber"] == true ? a["subscribers"].AsArray().Any(s => (string)s["login"] == login) : IsMine(a, login))
                        .Where(a => IsArchived(a) == ((bool?)filter["isArchived"] ?? false))
                        .Where(a => statuses == null || statuses.Count == 0 || statuses.Contains((string)a["status"]))
                        .Where(a => (bool?)filter["hasAttachments"] != true || Files(a).Any())
                        .Where(a => string.IsNullOrEmpty(receiver) || a["receivers"].AsArray().Any(r => (string)r == receiver))
                        .Where(a => from == null || new DateTimeOffset((DateTime)a["created"]).ToUnixTimeSeconds() >= from)
                        .Where(a => to == null || new DateTimeOffset((DateTime)a["created"]).ToUnixTimeSeconds() <= to)
                        .Where(a => string.IsNullOrWhiteSpace(name) || ((string)a["name"]).Contains(name.Trim(), StringComparison.OrdinalIgnoreCase)
                                    || ((string)a["id"]).Contains(name.Trim(), StringComparison.OrdinalIgnoreCase));
                    found = (int?)filter["order"] == 1 ? found.OrderBy(a => (DateTime)a["created"]) : found.OrderByDescending(a => (DateTime)a["created"]);
                    return Results.Json(found.Skip((int?)filter["offset"] ?? 0).Take((int?)filter["limit"] ?? 10).Select(a => Full(a, login)).ToArray());
                });
            });

            desk.MapGet("/applications/{id}", (HttpRequest request, string id) => Api.WithUser(request, _lock, login =>
                Find(id, login) is { } application ? Results.Json(Full(application, login)) : Results.NotFound()));

            // A reply to a task that waits for one: it joins the task's work log with its files, and the work goes on.
            desk.MapPost("/applications/{id}/tasks/{taskId}/reply", async (HttpRequest request, string id, string taskId) =>
            {
                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject() ?? new JsonObject();
                return Api.WithUser(request, _lock, login =>
                {
                    var application = Find(id, login);
                    var task = application?["execution"].AsArray().FirstOrDefault(t => (string)t["taskID"] == taskId);
                    if (task == null)
                        return Results.NotFound();
                    var files = (body["attachments"]?.AsArray() ?? new JsonArray()).Select(f => (string)f).Where(_files.ContainsKey)
                        .Select(f => (JsonNode)new JsonObject { ["downloadId"] = f, ["name"] = _files[f].Name }).ToArray();
                    task["worklog"].AsArray().Add(new JsonObject
                    {
                        ["id"] = $"W-{Guid.NewGuid():N}"[..10], ["authorLogin"] = login, ["title"] = "Ответ заявителя",
                        ["description"] = (string)body["comment"], ["timeCreated"] = DateTime.UtcNow, ["files"] = new JsonArray(files),
                    });
                    task["requiresReply"] = false;
                    if ((string)application["status"] == "st-wait")
                    {
                        application["status"] = "st-processing";
                        application["statusDescription"] = "Ответ получен, исполнитель продолжает работу";
                    }

                    return Results.Ok();
                });
            });

            // An action the application offers (see Actions): closing it or rating the work, with the user's comment.
            desk.MapPost("/applications/{id}/{action:int}", async (HttpRequest request, string id, int action) =>
            {
                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject() ?? new JsonObject();
                return Api.WithUser(request, _lock, login =>
                {
                    var application = Find(id, login);
                    if (application == null || Actions(application, login).All(a => (int)a["type"] != action))
                        return Results.NotFound();
                    application["status"] = "st-closed";
                    application["resolved"] ??= DateTime.UtcNow;
                    application["statusDescription"] = action == CloseAction ? $"Закрыта заявителем: {body["comment"]}" : $"Оценка заявителя: {body["comment"]}";
                    return Results.Json(new JsonObject { ["applicationId"] = id });
                });
            });

            #endregion

            #region -- Files --

            desk.MapPost("/files", async (HttpRequest request) =>
            {
                var file = request.HasFormContentType ? (await request.ReadFormAsync()).Files["file"] : null;
                if (file == null)
                    return Api.User(request) == null ? Results.Unauthorized() : Results.BadRequest();
                using var content = new MemoryStream();
                await file.CopyToAsync(content);
                return Api.WithUser(request, _lock, _ => Results.Json(new JsonObject { ["id"] = (string)AddFile(file.FileName, content.ToArray())["downloadId"] }));
            });

            desk.MapGet("/applications/{id}/worklogs/{worklogId}/files/{downloadId}", (HttpRequest request, string id, string worklogId, string downloadId) =>
                Api.WithUser(request, _lock, login =>
                {
                    var worklog = Find(id, login)?["execution"].AsArray().SelectMany(t => t["worklog"].AsArray()).FirstOrDefault(w => (string)w["id"] == worklogId);
                    return worklog != null && worklog["files"].AsArray().Any(f => (string)f["downloadId"] == downloadId)
                        ? Results.File(_files[downloadId].Content, "application/octet-stream", _files[downloadId].Name)
                        : Results.NotFound();
                }));

            #endregion

            #region -- Blueprint web forms --

            // Config.ServiceDeskBlueprintBaseUrl points here (SOLTARIA_SERVICEDESK_URL): the blueprint's form for a signed-in session, else the host's own sign-in form.
            Api.Root.MapGet("/root-mobile/blueprints/{id}", (HttpRequest request, string id) => Locked(() =>
                _blueprints.FirstOrDefault(b => (string)b["id"] == id) is not { } blueprint ? Results.NotFound()
                    : _sessions.ContainsKey(request.Cookies["sd_session"] ?? string.Empty) ? Page(BlueprintForm(blueprint)) : Page(SignInForm(null))));

            // The sign-in (step signin) opens a session; the form (step submit) creates the application, and the page tells the app through its bridge.
            Api.Root.MapPost("/root-mobile/blueprints/{id}", async (HttpRequest request, string id) =>
            {
                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                return Locked(() =>
                {
                    var blueprint = _blueprints.FirstOrDefault(b => (string)b["id"] == id);
                    if (blueprint == null || form == null)
                        return Results.NotFound();
                    if (form["step"] == "signin")
                    {
                        var user = Api.Store.FindUser(form["username"].ToString());
                        if (user == null || user.Password != form["password"].ToString())
                            return Page(SignInForm("Неверный логин или пароль"));
                        var token = Guid.NewGuid().ToString("N");
                        _sessions[token] = user.Login;
                        request.HttpContext.Response.Cookies.Append("sd_session", token);
                        return Page(BlueprintForm(blueprint));
                    }

                    if (!_sessions.TryGetValue(request.Cookies["sd_session"] ?? string.Empty, out var login))
                        return Page(SignInForm(null));
                    var answers = blueprint["fields"].AsArray().Select((field, i) => $"{(string)field}: {form[$"field{i}"]}").Where(a => !a.EndsWith(": "));
                    var application = Create(blueprint, login, string.Join("; ", answers));
                    return Page($"<h2>Заявка {application} создана</h2><p>{WebUtility.HtmlEncode((string)blueprint["name"])}</p>"
                                + $"<script>talvonexAction('requestSuccessfullyCreated', '{application}');</script>");
                });
            });

            #endregion
        }

        #endregion

        #region -- Helpers --

        private static IResult Locked(Func<IResult> answer)
        {
            lock (_lock)
            {
                return answer();
            }
        }

        private static IResult Page(string body) =>
            Results.Content($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Service Desk</title></head><body>{body}</body></html>", "text/html; charset=utf-8");

        private static string SignInForm(string error) =>
            "<h2>Вход в Service Desk</h2>" + (error == null ? string.Empty : $"<p>{WebUtility.HtmlEncode(error)}</p>")
            + "<form method=\"post\"><input type=\"hidden\" name=\"step\" value=\"signin\"><input name=\"username\" placeholder=\"Логин\">"
            + "<input name=\"password\" type=\"password\" placeholder=\"Пароль\"><button type=\"submit\">Войти</button></form>";

        private static string BlueprintForm(JsonObject blueprint) =>
            $"<h2>{WebUtility.HtmlEncode((string)blueprint["name"])}</h2><form method=\"post\"><input type=\"hidden\" name=\"step\" value=\"submit\">"
            + string.Concat(blueprint["fields"].AsArray().Select((field, i) => $"<label>{WebUtility.HtmlEncode((string)field)} <input name=\"field{i}\"></label>"))
            + "<button type=\"submit\">Отправить заявку</button></form>";

        /// <summary>A new application of the blueprint, in work, with one task; its id.</summary>
        private static string Create(JsonObject blueprint, string login, string comment)
        {
            var id = $"SD-{_applications.Max(a => int.Parse(((string)a["id"])[3..])) + 1}";
            _applications.Add(new JsonObject
            {
                ["id"] = id, ["name"] = (string)blueprint["name"], ["type"] = (string)blueprint["type"], ["blueprintId"] = (string)blueprint["id"],
                ["status"] = "st-processing", ["initiator"] = login, ["receivers"] = new JsonArray(login), ["created"] = DateTime.UtcNow,
                ["deadline"] = DateTime.UtcNow.AddDays(5), ["comment"] = comment, ["statusDescription"] = "Заявка принята в работу",
                ["subscribers"] = new JsonArray(), ["approvement"] = new JsonArray(),
                ["execution"] = new JsonArray(new JsonObject
                {
                    ["taskID"] = $"T-{id[3..]}", ["name"] = "Обработка заявки", ["requiresReply"] = false, ["worklog"] = new JsonArray(),
                }),
            });
            return id;
        }

        private static bool IsFavourite(string login, string blueprintId) => _favourites.TryGetValue(login, out var ids) && ids.Contains(blueprintId);

        private static IResult SetFavourite(string login, string blueprintId, bool favourite)
        {
            if (_blueprints.All(b => (string)b["id"] != blueprintId))
                return Results.NotFound();
            if (!_favourites.TryGetValue(login, out var ids))
                _favourites[login] = ids = new HashSet<string>();
            if (favourite)
                ids.Add(blueprintId);
            else
                ids.Remove(blueprintId);
            return Results.Ok();
        }

        private static JsonObject Blueprint(JsonObject b, string login) => new JsonObject
        {
            ["id"] = (string)b["id"], ["name"] = (string)b["name"], ["type"] = (string)b["type"], ["isFavourite"] = IsFavourite(login, (string)b["id"]),
        };

        private static JsonObject Service(JsonObject s, string login) => new JsonObject
        {
            ["id"] = (string)s["id"], ["name"] = (string)s["name"], ["sectionId"] = (string)s["sectionId"], ["categoryId"] = (string)s["categoryId"],
            ["blueprints"] = new JsonArray(_blueprints.Where(b => (string)b["serviceId"] == (string)s["id"]).Select(b => (JsonNode)Blueprint(b, login)).ToArray()),
        };

        private static JsonObject Section(JsonObject s, string login)
        {
            var services = _services.Where(service => (string)service["sectionId"] == (string)s["id"]).ToList();
            return new JsonObject
            {
                ["id"] = (string)s["id"], ["name"] = (string)s["name"], ["background"] = (string)s["background"], ["totalServices"] = services.Count,
                ["categories"] = s["categories"].DeepClone(),
                ["services"] = new JsonArray(services.Select(service => (JsonNode)Service(service, login)).ToArray()),
            };
        }

        private static JsonObject AddFile(string name, byte[] content)
        {
            var id = $"F-{_files.Count + 1}";
            _files[id] = (name, content);
            return new JsonObject { ["downloadId"] = id, ["name"] = name };
        }

        private static JsonObject Status(JsonObject a) => _statuses.First(s => (string)s["statusId"] == (string)a["status"]);

        private static bool IsMine(JsonObject a, string login) =>
            (string)a["initiator"] == login || a["receivers"].AsArray().Any(r => (string)r == login);

        /// <summary>Finished and solved more than three days ago.</summary>
        private static bool IsArchived(JsonObject a) =>
            (bool)Status(a)["isFinal"] && (DateTime?)a["resolved"] < DateTime.UtcNow.AddDays(-3);

        /// <summary>An application its initiator, a receiver or a subscriber may read.</summary>
        private static JsonObject Find(string id, string login) => _applications.FirstOrDefault(a => (string)a["id"] == id
            && (IsMine(a, login) || a["subscribers"].AsArray().Any(s => (string)s["login"] == login)));

        /// <summary>Every file of the application's work logs, numbered, with the work log it came with.</summary>
        private static List<JsonObject> Files(JsonObject a) => a["execution"].AsArray().SelectMany(t => t["worklog"].AsArray())
            .SelectMany(w => w["files"].AsArray().Select(f => (Worklog: (string)w["id"], File: f)))
            .Select((f, i) => new JsonObject
            {
                ["name"] = (string)f.File["name"], ["size"] = _files[(string)f.File["downloadId"]].Content.Length, ["number"] = i + 1,
                ["downloadId"] = (string)f.File["downloadId"], ["worklogId"] = f.Worklog,
            }).ToList();

        private static JsonObject Attachments(List<JsonObject> files) => new JsonObject
        {
            ["count"] = files.Count, ["files"] = new JsonArray(files.Select(f => (JsonNode)f).ToArray()),
        };

        /// <summary>The initiator may close an application that is not finished, and rate one that is solved.</summary>
        private static List<JsonObject> Actions(JsonObject a, string login)
        {
            var type = (string)Status(a)["statusType"];
            if ((string)a["initiator"] != login || (bool)Status(a)["isFinal"])
                return new List<JsonObject>();
            return new List<JsonObject>
            {
                type == "Solved"
                    ? new JsonObject
                    {
                        ["actionID"] = "rate", ["label"] = "Оценить выполнение", ["type"] = RateAction, ["dialogTitle"] = "Оценка",
                        ["dialogButton"] = "Отправить оценку", ["dialogEditorPlaceholder"] = "Оцените работу от 1 до 5 и оставьте отзыв",
                    }
                    : new JsonObject
                    {
                        ["actionID"] = "close", ["label"] = "Закрыть заявку", ["type"] = CloseAction, ["dialogTitle"] = "Закрытие заявки",
                        ["dialogButton"] = "Закрыть заявку", ["dialogEditorPlaceholder"] = "Причина закрытия",
                    },
            };
        }

        private static JsonObject Simple(JsonObject a) => new JsonObject
        {
            ["id"] = (string)a["id"], ["name"] = (string)a["name"], ["status"] = Status(a).DeepClone(),
            ["dates"] = new JsonObject { ["created"] = a["created"]?.DeepClone(), ["deadline"] = a["deadline"]?.DeepClone(), ["resolved"] = a["resolved"]?.DeepClone() },
        };

        private static JsonObject Full(JsonObject a, string login)
        {
            var full = Simple(a);
            full["type"] = (string)a["type"];
            full["statusDescription"] = (string)a["statusDescription"];
            full["initiatorLogin"] = (string)a["initiator"];
            full["receiversLogins"] = a["receivers"].DeepClone();
            full["subscribers"] = a["subscribers"].DeepClone();
            full["comment"] = (string)a["comment"];
            full["attachments"] = Attachments(Files(a));
            full["approvement"] = a["approvement"].DeepClone();
            full["actions"] = new JsonArray(Actions(a, login).Select(action => (JsonNode)action).ToArray());
            full["execution"] = new JsonArray(a["execution"].AsArray().Select(t => (JsonNode)new JsonObject
            {
                ["taskID"] = (string)t["taskID"], ["name"] = (string)t["name"], ["resolution"] = (string)t["resolution"], ["requiresReply"] = (bool)t["requiresReply"],
                ["worklog"] = new JsonArray(t["worklog"].AsArray().Select(w => (JsonNode)new JsonObject
                {
                    ["id"] = (string)w["id"], ["authorLogin"] = (string)w["authorLogin"], ["title"] = (string)w["title"], ["description"] = (string)w["description"],
                    ["timeCreated"] = w["timeCreated"].DeepClone(),
                    ["attachments"] = Attachments(Files(a).Where(f => (string)f["worklogId"] == (string)w["id"]).ToList()),
                }).ToArray()),
            }).ToArray());
            return full;
        }

        #endregion
    }
}
