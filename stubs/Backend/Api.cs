// Stand-in for the app's servers: what the areas of the REST API share (the signed-in user, request parameters, each area's seed file).
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    /// <summary>
    /// One area of the REST API, in a file of its own beside Program.cs; Program maps every area it finds under /api.
    /// </summary>
    public interface IArea
    {
        void Map(RouteGroupBuilder api);
    }

    public static class Api
    {
        public static Store Store { get; internal set; }

        public static Jwt Jwt { get; internal set; }

        /// <summary>The server's root, for the pages that the seeded links ("{base}…") open outside /api.</summary>
        public static IEndpointRouteBuilder Root { get; internal set; }

        /// <summary>The folder of the main seed file; an area's seed is seed/{name}.json in it.</summary>
        public static string SeedDirectory { get; internal set; }

        /// <summary>The user of the request's bearer token, or null (the area then answers 401).</summary>
        public static User User(HttpRequest request) => Oidc.BearerUser(request, Store, Jwt);

        /// <summary>401 without a signed-in user; else the answer for the user's login, under the area's lock.</summary>
        public static IResult WithUser(HttpRequest request, object gate, Func<string, IResult> answer)
        {
            var user = User(request);
            if (user == null)
            {
                return Results.Unauthorized();
            }

            lock (gate)
            {
                return answer(user.Login);
            }
        }

        /// <summary>This server's own address, for the "{base}" in seeded links.</summary>
        public static string Base(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}/";

        /// <summary>An area's seed (seed/{name}.json beside the main seed, comments allowed), or null when it has none.</summary>
        public static JsonNode Seed(string name)
        {
            var path = Path.Combine(SeedDirectory, "seed", name + ".json");
            return File.Exists(path)
                ? JsonNode.Parse(File.ReadAllText(path), documentOptions: new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip })
                : null;
        }

        /// <summary>
        /// Form fields of a body-less RestSharp POST, or the query string when there is no form.
        /// </summary>
        public static async Task<Func<string, string>> ReadParametersAsync(HttpRequest request)
        {
            var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
            return name => form != null && form.TryGetValue(name, out var value) ? value.ToString() : request.Query[name].ToString();
        }
    }
}
