// Stand-in for the servers' HelpDesk area (HelpDeskLogic, helpdesk/*), only what HR's forms need for now: a template's fields, its files and saving a request.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class HelpDeskApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static JsonArray _templates;

        /// <summary>The requests saved so far, with the login that saved them and their number.</summary>
        public static readonly JsonArray Requests = new JsonArray();

        /// <summary>The files posted for requests, by the request's guid.</summary>
        public static readonly JsonArray Files = new JsonArray();

        #endregion

        #region -- IArea implementation --

        public void Map(RouteGroupBuilder api)
        {
            lock (_lock)
            {
                _templates = Api.Seed("hr")?["helpDeskTemplates"]?.DeepClone().AsArray() ?? new JsonArray();
            }

            api.MapGet("/helpdesk/template-details", (HttpRequest request, long id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var template = _templates.FirstOrDefault(item => (long)item["id"] == id);
                    return template == null ? Results.NotFound() : Results.Json(template.DeepClone());
                }
            });

            api.MapPost("/helpdesk/files", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                if (body == null)
                {
                    return Results.BadRequest();
                }

                lock (_lock)
                {
                    body["login"] = user.Login;
                    Files.Add(body);
                }

                return Results.Json(true);
            });

            api.MapPost("/helpdesk/SaveRequest", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                lock (_lock)
                {
                    var templateId = (long?)Field(Field(body, "template") as JsonObject, "id");
                    var template = _templates.FirstOrDefault(item => (long)item["id"] == templateId);
                    var values = (Field(body, "fieldValues") as JsonArray ?? new JsonArray())
                        .Select(value => ((long?)Field(Field(value as JsonObject, "field") as JsonObject, "id"), (string)Field(value as JsonObject, "value")))
                        .ToList();

                    // Every required field of the template needs a value.
                    if (template == null || template["templateFields"].AsArray()
                        .Where(field => (bool?)field["field"]?["isRequired"] == true)
                        .Any(field => string.IsNullOrWhiteSpace(values.FirstOrDefault(value => value.Item1 == (long)field["field"]["id"]).Item2)))
                    {
                        return Results.BadRequest();
                    }

                    var number = $"HD-{Requests.Count + 100231}";
                    body["number"] = number;
                    body["login"] = user.Login;
                    body["createdAt"] = DateTime.UtcNow;
                    Requests.Add(body);
                    Console.WriteLine($"[helpdesk] {user.Login} -> {template["name"]}: {number}");
                    return Results.Json(number);
                }
            });
        }

        #endregion

        #region -- Private helpers --

        private static JsonNode Field(JsonObject body, string name) =>
            body?.FirstOrDefault(pair => string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        #endregion
    }
}
