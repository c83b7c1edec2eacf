// Stand-in for the servers' mail relay: POST email (EmailLogic) keeps each message it is given; several areas send through it.
using System.Collections.Generic;
using System.Linq;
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

                var message = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                // The app's own mail (feedback, links) names no recipient: the relay sends it to the address it keeps for it.
                if (message == null)
                {
                    return Results.BadRequest();
                }

                lock (Sent)
                {
                    Sent.Add((user.Login, message));
                }

                // The app's serializer names the fields in camel case (to, subject, attachments).
                JsonNode Field(string name) => message.FirstOrDefault(pair => string.Equals(pair.Key, name, System.StringComparison.OrdinalIgnoreCase)).Value;
                System.Console.WriteLine($"[mail] {user.Login} -> {string.Join(", ", Field("To")?.AsArray() ?? new JsonArray())}: {Field("Subject")}, {Field("Attachments")?.AsArray().Count ?? 0} attachment(s)");
                return Results.Json(true);
            });
        }
    }
}
