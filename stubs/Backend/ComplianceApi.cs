// The servers' stand-in for the compliance portal (compliance/*): events, the video, programmes, documents mailed to the user, comics and their files, my compliance managers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class ComplianceApi : IArea
    {
        #region -- Fields --

        private static readonly object _lock = new object();

        private static JsonObject _seed;

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            lock (_lock)
            {
                _seed ??= Api.Seed("compliance").AsObject();
            }

            var compliance = api.MapGroup("/compliance");

            // The events held with the user's company, soonest first.
            compliance.MapGet("/events", (HttpRequest request) => Api.WithUser(request, _lock, login =>
            {
                var company = CompanyOf(login);
                return Results.Json(_seed["events"].AsArray().Select(e => e.AsObject())
                    .Where(e => e["companies"].AsArray().Any(c => (string)c == company?.Name))
                    .OrderBy(e => (string)e["startDate"])
                    .Select(e => new JsonObject
                    {
                        ["id"] = (int)e["id"], ["title"] = (string)e["title"], ["type"] = 0,
                        ["startDate"] = (string)e["startDate"], ["endDate"] = (string)e["endDate"], ["url"] = (string)e["url"],
                        ["companies"] = e["companies"].DeepClone(),
                    }).ToArray());
            }));

            // The event's body, as a JSON string of HTML.
            compliance.MapGet("/events/{id:int}", (HttpRequest request, int id) => Api.WithUser(request, _lock, _ =>
                _seed["events"].AsArray().FirstOrDefault(e => (int)e["id"] == id && e["html"] != null) is { } e
                    ? Results.Json((string)e["html"])
                    : Results.NotFound()));

            compliance.MapGet("/videos/{type}", (HttpRequest request, string type) => Api.WithUser(request, _lock, _ =>
                _seed["videos"][type] is JsonObject video
                    ? Results.Json(new JsonObject
                    {
                        ["name"] = (string)video["name"], ["link"] = ((string)video["link"]).Replace("{base}", Api.Base(request)), ["poster"] = (string)video["poster"],
                    })
                    : Results.NotFound()));

            // The page the video's link opens.
            Api.Root.MapGet("/compliance/video/{type}", (string type) =>
            {
                lock (_lock)
                {
                    return _seed["videos"][type] is JsonObject video
                        ? Results.Content($"<html><body><h1>{WebUtility.HtmlEncode((string)video["name"])}</h1><video controls></video></body></html>", "text/html; charset=utf-8")
                        : Results.NotFound();
                }
            });

            compliance.MapGet("/programs", (HttpRequest request) => Api.WithUser(request, _lock, _ =>
                Results.Json(_seed["programs"].AsArray().Select(p => new JsonObject
                {
                    ["title"] = (string)p["title"], ["department"] = (string)p["department"], ["email"] = (string)p["email"], ["teamName"] = (string)p["teamName"],
                    ["employees"] = Users(request, p["employees"].AsArray().Select(l => (string)l)),
                }).ToArray())));

            // "Send to my e-mail": the document's links go to the user's mailbox (kept with the relay's mail).
            compliance.MapGet("/documents", (HttpRequest request, string type) => Api.WithUser(request, _lock, login =>
            {
                if (type == null || _seed["documents"][type] is not JsonObject document)
                {
                    return Results.BadRequest();
                }

                var message = new JsonObject
                {
                    ["To"] = new JsonArray(Api.Store.FindUser(login).Email), ["Subject"] = (string)document["subject"], ["Text"] = (string)document["text"],
                };
                lock (MailApi.Sent)
                {
                    MailApi.Sent.Add((login, message));
                }

                Console.WriteLine($"[mail] compliance -> {message["To"][0]}: {message["Subject"]}");
                return Results.Json(true);
            }));

            compliance.MapGet("/comics", (HttpRequest request) => Api.WithUser(request, _lock, _ =>
                Results.Json(_seed["comics"].AsArray().Select(c => new JsonObject
                {
                    ["id"] = (int)c["id"], ["title"] = (string)c["title"], ["description"] = (string)c["description"], ["poster"] = (string)c["poster"],
                }).ToArray())));

            compliance.MapGet("/comics/{comicId:int}/file", (HttpRequest request, int comicId) => Api.WithUser(request, _lock, _ =>
                _seed["comics"].AsArray().FirstOrDefault(c => (int)c["id"] == comicId) is { } comic
                    ? Results.Json(new JsonObject
                    {
                        ["name"] = (string)comic["fileName"],
                        ["data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes($"%PDF-1.4\n% {comic["title"]}: {comic["description"]}\n%%EOF\n")),
                    })
                    : Results.NotFound()));

            // The compliance managers of the user's company.
            compliance.MapGet("/managers/my", (HttpRequest request) => Api.WithUser(request, _lock, login =>
                Results.Json(Users(request, (_seed["managers"][$"{CompanyOf(login)?.Id}"]?.AsArray() ?? new JsonArray()).Select(l => (string)l)))));
        }

        #endregion

        #region -- Helpers --

        private static DirectoryApi.Department CompanyOf(string login) =>
            DirectoryApi.Find(login) is { } person ? DirectoryApi.Company(person) : null;

        private static JsonArray Users(HttpRequest request, IEnumerable<string> logins) =>
            new JsonArray(logins.Select(DirectoryApi.Find).Where(p => p != null)
                .Select(p => (JsonNode)DirectoryApi.BaseUser(p, ("imageUrl", $"{Api.Base(request)}api/directory/users/images/{p.Login}"))).ToArray());

        #endregion
    }
}
