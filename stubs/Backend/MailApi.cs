// Stand-in for the servers' mail relay: POST email (EmailLogic) keeps each message it is given; several areas send through it.
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class MailApi : IArea
    {
        /// <summary>The mail sent so far, with the login that sent it.</summary>
        public static readonly List<(string Login, JsonObject Message)> Sent = new List<(string, JsonObject)>();

        public void Map(RouteGroupBuilder api)
        {
            api.MapPost("/email", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var message = (await JsonNode.ParseAsync(request.Body, new JsonNodeOptions { PropertyNameCaseInsensitive = true }))?.AsObject();
                if (message == null)
                {
                    return Results.BadRequest();
                }

                // A mail with no addressee goes to the sender ("send the link to my e-mail").
                if (message["To"] is not JsonArray { Count: > 0 })
                {
                    message["To"] = new JsonArray(user.Email);
                }

                lock (Sent)
                {
                    Sent.Add((user.Login, message));
                }

                System.Console.WriteLine($"[mail] {user.Login} -> {string.Join(", ", message["To"].AsArray())}: {message["Subject"]}");
                return Results.Json(true);
            });
        }
    }
}
