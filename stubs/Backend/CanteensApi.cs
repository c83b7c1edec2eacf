// Stand-in for the canteens service (canteens/*) and its own sign-in: the web form at the config's static link canteensAuthUrl ("{base}canteens/auth"), the token it leads to, the search and each canteen's menu page, from seed/canteens.json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.WebUtilities;

namespace Backend
{
    public sealed class CanteensApi : IArea
    {
        #region -- Fields --

        /// <summary>Where the canteen sign-in sends the browser when it succeeds (the address the app waits for).</summary>
        private const string Callback = "https://sso.example/auth/";

        private static readonly object _lock = new object();

        private static JsonArray _canteens;

        /// <summary>One-time codes of the sign-in form, by code: the login that signed in.</summary>
        private static readonly Dictionary<string, string> _codes = new Dictionary<string, string>();

        /// <summary>Canteen access tokens, by token: the login they belong to.</summary>
        private static readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            lock (_lock)
            {
                _canteens ??= Api.Seed("canteens")?["canteens"]?.AsArray() ?? new JsonArray();
            }

            Api.Root.MapGet("/canteens/auth", () => Results.Content(SignInPage(null), "text/html; charset=utf-8"));

            Api.Root.MapPost("/canteens/auth", async (HttpRequest request) =>
            {
                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                var user = Api.Store.FindUser(form?["username"].ToString() ?? string.Empty);
                if (user == null || user.Password != form?["password"].ToString())
                {
                    return Results.Content(SignInPage("Неверный логин или пароль"), "text/html; charset=utf-8");
                }

                var code = Guid.NewGuid().ToString("N");
                lock (_lock)
                {
                    _codes[code] = user.Login;
                }

                return Results.Redirect($"{Callback}?session_state={Guid.NewGuid():N}&code={code}");
            });

            Api.Root.MapGet("/canteens/menu/{id}", (string id) =>
            {
                var canteen = Locked(() => _canteens.FirstOrDefault(item => (string)item["id"] == id)?.DeepClone());
                if (canteen == null)
                {
                    return Results.NotFound();
                }

                var dishes = string.Concat(canteen["menu"].AsArray().Select(dish => $"<li>{WebUtility.HtmlEncode((string)dish)}</li>"));
                return Results.Content($"<html><head><meta charset=\"utf-8\"></head><body><h2>{WebUtility.HtmlEncode((string)canteen["description"])}</h2>"
                                       + $"<p>Меню на {DateTime.Today:dd.MM.yyyy}</p><ul>{dishes}</ul></body></html>", "text/html; charset=utf-8");
            });

            api.MapGet("/canteens/token", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var link = request.Query["link"].ToString();
                var query = link.Contains('?') ? QueryHelpers.ParseQuery(link.Substring(link.IndexOf('?'))) : null;
                var code = query != null && query.TryGetValue("code", out var value) ? value.ToString() : null;

                lock (_lock)
                {
                    if (!link.StartsWith(Callback, StringComparison.Ordinal) || code == null || !_codes.Remove(code, out var login) || login != user.Login)
                    {
                        return Results.BadRequest();
                    }

                    var token = Guid.NewGuid().ToString("N");
                    _tokens[token] = login;
                    return Results.Json(new JsonObject { ["access_token"] = token, ["token_type"] = "Bearer" });
                }
            });

            api.MapGet("/canteens/search", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var header = request.Headers["Authorization-Canteens"].ToString();
                var token = header.StartsWith("Bearer ", StringComparison.Ordinal) ? header.Substring("Bearer ".Length).Trim() : null;
                var text = request.Query["search"].ToString().Trim();
                var menuBase = Api.Base(request) + "canteens/menu/";

                lock (_lock)
                {
                    if (token == null || !_tokens.TryGetValue(token, out var login) || login != user.Login)
                    {
                        return Results.Json(new JsonObject { ["token_expired"] = true, ["value"] = null });
                    }

                    var found = _canteens
                        .Where(canteen => text.Length == 0 || ((string)canteen["description"]).Contains(text, StringComparison.OrdinalIgnoreCase)
                                                           || ((string)canteen["place"]).Contains(text, StringComparison.OrdinalIgnoreCase))
                        .Select(canteen => (JsonNode)new JsonObject
                        {
                            ["id"] = (string)canteen["id"],
                            ["description"] = (string)canteen["description"],
                            ["place"] = (string)canteen["place"],
                            ["iframe_url"] = menuBase + (string)canteen["id"],
                            ["stream_url"] = null,
                        });
                    return Results.Json(new JsonObject { ["token_expired"] = false, ["value"] = new JsonArray(found.ToArray()) });
                }
            });
        }

        #endregion

        #region -- Private helpers --

        private static T Locked<T>(Func<T> read)
        {
            lock (_lock)
            {
                return read();
            }
        }

        private static string SignInPage(string error) =>
            "<html><head><meta charset=\"utf-8\"><title>Столовые</title></head><body><h2>Вход в сервис столовых</h2>"
            + (error == null ? string.Empty : $"<p>{error}</p>")
            + "<form method=\"post\" action=\"/canteens/auth\">"
            + "<input type=\"text\" name=\"username\" placeholder=\"Логин\"/>"
            + "<input type=\"password\" name=\"password\" placeholder=\"Пароль\"/>"
            + "<input type=\"submit\" value=\"Войти\"/></form></body></html>";

        #endregion
    }
}
