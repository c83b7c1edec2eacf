// Stand-in for the app's servers: the REST API under {api} (Config.GetApi()) and the sign-in realm (Config.Authority), on 127.0.0.1.
// Usage: Backend [seed.json] [--urls http://127.0.0.1:5080]; or env BACKEND_SEED, BACKEND_URLS, BACKEND_KEYFILE (keeps the signing key).
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Backend
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var seedPath = args.FirstOrDefault() is { } first && !first.StartsWith("--") ? first
                : Environment.GetEnvironmentVariable("BACKEND_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
            var store = Store.Load(seedPath);
            var jwt = new Jwt(Environment.GetEnvironmentVariable("BACKEND_KEYFILE"));

            var builder = WebApplication.CreateBuilder(args.Where(a => a != seedPath).ToArray());
            if (!args.Any(a => a.StartsWith("--urls")))
            {
                builder.WebHost.UseUrls(Environment.GetEnvironmentVariable("BACKEND_URLS") ?? "http://127.0.0.1:5080");
            }

            builder.Services.AddSignalR();
            var app = builder.Build();
            app.MapOidc(store, jwt);
            MapApi(app, store, jwt);
            (Api.Store, Api.Jwt, Api.SeedDirectory, Api.Root) = (store, jwt, Path.GetDirectoryName(Path.GetFullPath(seedPath)), app);
            foreach (var area in typeof(Program).Assembly.GetTypes().Where(t => typeof(IArea).IsAssignableFrom(t) && t.IsClass))
            {
                ((IArea)Activator.CreateInstance(area)).Map(app.MapGroup("/api"));
            }

            app.Run();
        }

        private static void MapApi(WebApplication app, Store store, Jwt jwt)
        {
            var api = app.MapGroup("/api");

            #region -- mobileapplication (public config) --

            api.MapGet("/mobileapplication/v2", (HttpRequest request, string platform, string clientVersion) =>
            {
                // "{base}" in the seed's strings becomes this server's own address, so service URLs in the config point back here.
                var config = JsonNode.Parse(store.MobileConfig.ToJsonString()
                    .Replace("{base}", $"{request.Scheme}://{request.Host}{request.PathBase}/")).AsObject();
                config["easterEggs"] = new JsonArray(store.EasterEggs.Select(egg => (JsonNode)new JsonObject
                {
                    ["id"] = egg["id"]?.DeepClone(), ["activationType"] = egg["activationType"]?.DeepClone(),
                    ["startDate"] = egg["startDate"]?.DeepClone(), ["endDate"] = egg["endDate"]?.DeepClone(),
                    ["updatedAt"] = egg["updatedAt"]?.DeepClone(),
                }).ToArray());

                // The update notice compares the client's version with the newest one the seed names.
                if (config["updateConfig"] is JsonObject update && Version.TryParse((string)update["version"], out var latest) &&
                    Version.TryParse(clientVersion, out var client))
                {
                    update["updateAvailable"] = client < latest;
                }

                return Results.Json(config);
            });

            api.MapGet("/mobileapplication/easter-eggs", (HttpRequest request) =>
            {
                var ids = request.Query["eggsIds"].Select(id => id).ToHashSet();
                return Results.Json(new JsonArray(store.EasterEggs
                    .Where(egg => ids.Count == 0 || ids.Contains(egg["id"]?.ToString()))
                    .Select(egg => egg.DeepClone()).ToArray()));
            });

            #endregion

            #region -- Signed-in user --

            api.MapGet("/mobileapplication/accesslist", (HttpRequest request) =>
            {
                var user = Oidc.BearerUser(request, store, jwt);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var accessList = user.AccessList.DeepClone().AsObject();
                accessList["date"] = DateTime.UtcNow;
                return Results.Json(accessList);
            });

            api.MapGet("/remedy/teams", (HttpRequest request, string login = null) =>
            {
                if (Oidc.BearerUser(request, store, jwt) == null)
                {
                    return Results.Unauthorized();
                }

                // With a login only that person's teams; without one, every team.
                return Results.Json(store.RemedyTeams
                    .Where(team => string.IsNullOrEmpty(login) || team.Members.Contains(login, StringComparer.OrdinalIgnoreCase))
                    .Select(team => new { id = team.Id, name = team.Name, description = team.Description }));
            });

            api.MapPost("/push/firebasetoken/add", async (HttpRequest request) =>
            {
                var user = Oidc.BearerUser(request, store, jwt);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var form = await Api.ReadParametersAsync(request);
                store.AddFirebaseToken(user.Login, form("platform"), form("token"));
                return Results.Json(true);
            });

            api.MapPost("/push/firebasetoken/delete", async (HttpRequest request) =>
            {
                var user = Oidc.BearerUser(request, store, jwt);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var form = await Api.ReadParametersAsync(request);
                return Results.Json(store.RemoveFirebaseToken(user.Login, form("platform"), form("token")));
            });

            #endregion
        }
    }
}
