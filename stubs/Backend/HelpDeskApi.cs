// The servers' stand-in for the HelpDesk area (helpdesk/*): my requests, the template catalogue, saved requests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class HelpDeskApi : IArea
    {
        private static readonly object Lock = new object();
        private static List<JsonObject> _requests;
        private static List<JsonObject> _catalog;

        /// <summary>The names of the files posted for a request being made, by the request's Guid.</summary>
        private static readonly Dictionary<string, List<string>> _files = new Dictionary<string, List<string>>();

        /// <summary>The HR area's request forms (Ask HR, the paper certificate), in the app's own shape.</summary>
        private static List<JsonObject> _hrTemplates;

        public void Map(RouteGroupBuilder api)
        {
            var seed = Api.Seed("helpdesk");
            _requests = seed["requests"].AsArray().Select(r => r.DeepClone().AsObject()).ToList();
            _catalog = seed["catalog"].AsArray().Select(c => c.AsObject()).ToList();
            _hrTemplates = (Api.Seed("hr")?["helpDeskTemplates"]?.AsArray() ?? new JsonArray()).Select(t => t.AsObject()).ToList();
            var helpdesk = api.MapGroup("/helpdesk");

            #region -- Requests --

            // tabIndex: 0 open, 1 closed, 3 archived; the user's own requests, newest first.
            helpdesk.MapGet("/GetMyRequests", (HttpRequest request, int tabIndex) =>
            {
                var user = Api.User(request);
                if (user == null)
                    return Results.Unauthorized();
                lock (Lock)
                {
                    var mine = _requests.Where(r => (string)r["author"] == user.Login && (int)r["status"] == tabIndex)
                        .OrderByDescending(r => (string)r["created"])
                        .Select(r => Request(r, user)).ToArray();
                    return Results.Json(mine);
                }
            });

            // A body-less POST of the new request: the template's name and the answers become the request's text.
            helpdesk.MapPost("/SaveRequest", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                    return Results.Unauthorized();
                var body = (await JsonNode.ParseAsync(request.Body, new JsonNodeOptions { PropertyNameCaseInsensitive = true })).AsObject();
                lock (Lock)
                {
                    var hrTemplate = _hrTemplates.FirstOrDefault(t => (long)t["id"] == (long)body["template"]["id"]);
                    var template = _catalog.FirstOrDefault(c => (long)c["id"] == (long)body["template"]["id"])
                        ?? (hrTemplate == null ? null : new JsonObject { ["name"] = (string)hrTemplate["name"], ["fields"] = new JsonArray(hrTemplate["templateFields"].AsArray().Select(f => f["field"].DeepClone()).ToArray()) });
                    if (template == null)
                        return Results.NotFound();
                    var answers = body["fieldValues"].AsArray()
                        .Select(v => (Field: template["fields"].AsArray().FirstOrDefault(f => (long)f["id"] == (long)v["field"]["id"]), Value: (string)v["value"]))
                        .Where(a => a.Field != null && !string.IsNullOrEmpty(a.Value))
                        .Select(a => $"{a.Field["name"]}: {a.Value}");
                    var id = _requests.Max(r => (long)r["id"]) + 1;
                    _requests.Add(new JsonObject
                    {
                        ["id"] = id, ["author"] = user.Login, ["status"] = 0, ["statusName"] = "Новая",
                        ["created"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), ["description"] = (string)template["name"],
                        ["rDescriptionDetail"] = string.Join("; ", answers), ["remedyID"] = $"REQ0000{id}", ["type"] = 2,
                        ["hasAttachments"] = _files.Remove((string)body["guid"] ?? ""),
                    });
                    return Results.Json(id.ToString());
                }
            });

            // The files of a request being made, tagged with its Guid; the request saved with that Guid has attachments.
            helpdesk.MapPost("/files", async (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                    return Results.Unauthorized();
                var body = (await JsonNode.ParseAsync(request.Body, new JsonNodeOptions { PropertyNameCaseInsensitive = true })).AsObject();
                lock (Lock)
                {
                    _files[(string)body["guid"]] = body["files"].AsArray().Select(f => (string)f["file"]["name"]).ToList();
                    return Results.Json(true);
                }
            });

            #endregion

            #region -- Templates --

            // The folders and templates directly under a folder (1 is the catalogue's root).
            helpdesk.MapGet("/GetCatalogDescription", (HttpRequest request, long catalogId) =>
                Api.User(request) == null ? Results.Unauthorized()
                    : Results.Json(_catalog.Where(c => (long)c["parent"] == catalogId).Select(Catalog).ToArray()));

            helpdesk.MapGet("/SearchTemplates", (HttpRequest request, string search) =>
            {
                if (Api.User(request) == null)
                    return Results.Unauthorized();
                var text = (search ?? "").ToLowerInvariant();
                return Results.Json(_catalog.Where(c => (bool)c["isTemplate"] && (((string)c["name"]).ToLowerInvariant().Contains(text) || ((string)c["description"]).ToLowerInvariant().Contains(text)))
                    .Select(c => new JsonObject
                    {
                        ["Id"] = (long)c["id"], ["TemplateGroup_Id"] = (long)c["parent"], ["Name"] = (string)c["name"],
                        ["Description"] = (string)c["description"], ["GroupName"] = (string)_catalog.FirstOrDefault(g => (long)g["id"] == (long)c["parent"])?["name"],
                    }).ToArray());
            });

            helpdesk.MapGet("/GetTemplateTop", (HttpRequest request, long catalogId) =>
                Api.User(request) == null ? Results.Unauthorized()
                    : Results.Json(_catalog.Where(c => (bool)c["isTemplate"]).Select(c => new JsonObject { ["Id"] = (long)c["id"], ["Name"] = (string)c["name"] }).ToArray()));

            helpdesk.MapGet("/template-details", (HttpRequest request, long id) =>
            {
                if (Api.User(request) == null)
                    return Results.Unauthorized();
                var template = _catalog.FirstOrDefault(c => (long)c["id"] == id && (bool)c["isTemplate"]);
                if (template == null)
                    return _hrTemplates.FirstOrDefault(t => (long)t["id"] == id) is { } hrTemplate ? Results.Json(hrTemplate) : Results.NotFound();
                var order = 0;
                return Results.Json(new JsonObject
                {
                    ["Id"] = id, ["Name"] = (string)template["name"], ["Description"] = (string)template["description"],
                    ["TemplateGroup"] = Catalog(_catalog.First(g => (long)g["id"] == (long)template["parent"])),
                    ["TemplateFields"] = new JsonArray(template["fields"].AsArray().Select(f => (JsonNode)new JsonObject
                    {
                        ["Id"] = (long)f["id"], ["Order"] = ++order,
                        ["Field"] = new JsonObject
                        {
                            ["Id"] = (long)f["id"], ["Name"] = (string)f["name"], ["IsRequired"] = (bool)f["required"], ["IsPublic"] = true, ["ValidationPattern"] = (string)f["pattern"], ["Example"] = (string)f["example"],
                            ["Guid"] = $"00000000-0000-0000-0000-{(long)f["id"]:D12}", ["Type"] = new JsonObject { ["Id"] = (long)f["type"] },
                        },
                    }).ToArray()),
                });
            });

            #endregion
        }

        #region -- Helpers --

        private static JsonObject Catalog(JsonObject c) => new JsonObject
        {
            ["Id"] = (long)c["id"], ["Name"] = (string)c["name"], ["Description"] = (string)c["description"], ["IsTemplate"] = (bool)c["isTemplate"],
        };

        private static JsonObject Request(JsonObject r, User user) => new JsonObject
        {
            ["Id"] = (long)r["id"],
            ["Guid"] = $"hd-{r["id"]}",
            ["Created"] = new JsonObject { ["DateTime"] = (string)r["created"] },
            ["Description"] = (string)r["description"],
            ["RDescriptionDetail"] = (string)r["rDescriptionDetail"],
            ["RemedyID"] = (string)r["remedyID"],
            ["Type"] = (int)r["type"],
            ["Status_Value"] = (int)r["status"],
            ["StatusName"] = (string)r["statusName"],
            ["IsAuthor"] = true,
            ["Author_AdLogin"] = user.Login,
            ["Author_Name"] = $"{user.LastName} {user.FirstName}",
            ["HasAttachments"] = (bool?)r["hasAttachments"] ?? false,
        };

        #endregion
    }
}
