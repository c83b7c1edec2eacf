// The servers' stand-in for the HelpDesk chat-bot: its REST calls (helpdesk/chatbot/*, HelpDeskLogic) and its SignalR hub at {api}chat.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.SignalR;

namespace Backend
{
    public sealed class ChatApi : IArea
    {
        private const string RECEIVE_MESSAGE_METHOD = "ReceiveMessage";
        private const string RECEIVE_TYPING_ACTIVITY_METHOD = "ReceiveTypingActivity";

        /// <summary>How many older messages one history call returns.</summary>
        private const int HISTORY_PAGE = 10;

        private static readonly object Lock = new object();
        private static JsonObject _seed;
        private static string _bot;
        private static Dictionary<string, List<JsonObject>> _current;
        private static Dictionary<string, List<JsonObject>> _history;
        private static readonly Dictionary<string, int> _timezones = new Dictionary<string, int>();
        private static readonly Dictionary<string, (string Owner, byte[] Data)> _files = new Dictionary<string, (string, byte[])>();

        public void Map(RouteGroupBuilder api)
        {
            _seed = Api.Seed("chat").AsObject();
            _bot = (string)_seed["bot"];
            var now = DateTime.UtcNow;
            var conversations = _seed["conversations"].AsArray().Select(c => c.AsObject()).ToList();
            _current = conversations.ToDictionary(c => (string)c["login"], c => SeededMessages(c, "current", now));
            _history = conversations.ToDictionary(c => (string)c["login"], c => SeededMessages(c, "history", now));
            var chatbot = api.MapGroup("/helpdesk/chatbot");

            #region -- Conversations --

            // The current conversation's messages, oldest first; null when the user has none yet.
            chatbot.MapGet("/conversations/current", (HttpRequest request) => Api.WithUser(request, Lock, login =>
                Results.Json(_current.TryGetValue(login, out var messages) ? new JsonArray(messages.Select(m => m.DeepClone()).ToArray()) : null)));

            // A new conversation starts with the bot's greeting (sent to the user's open hub connections too); the one before goes to the history.
            chatbot.MapPost("/conversations", async (HttpRequest request, IHubContext<ChatHub> hub) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var form = await Api.ReadParametersAsync(request);
                JsonObject greeting;
                lock (Lock)
                {
                    _timezones[user.Login] = int.TryParse(form("localTimezone"), out var timezone) ? timezone : 0;
                    if (_current.Remove(user.Login, out var previous))
                    {
                        History(user.Login).AddRange(previous);
                    }

                    greeting = BotMessage(user.Login, (string)_seed["greeting"], DateTime.UtcNow, true);
                    _current[user.Login] = new List<JsonObject> { greeting };
                }

                await hub.Clients.Group(user.Login).SendAsync(RECEIVE_MESSAGE_METHOD, greeting.DeepClone());
                return Results.Json(true);
            });

            // The page of older messages sent before the timestamp (the user's local time); null when there are none.
            chatbot.MapGet("/conversations/history", (HttpRequest request, DateTime timestamp) => Api.WithUser(request, Lock, login =>
            {
                var before = DateTime.SpecifyKind(timestamp.AddHours(-_timezones.GetValueOrDefault(login)), DateTimeKind.Utc);
                var page = History(login).Where(m => (DateTime)m["sentAt"] < before)
                    .OrderByDescending(m => (DateTime)m["sentAt"]).Take(HISTORY_PAGE).ToArray();
                return Results.Json(page.Length == 0 ? null : new JsonArray(page.Select(m => m.DeepClone()).ToArray()));
            }));

            #endregion

            #region -- Files --

            // The picked file's bytes (the app sends no name; the message that carries it names it); the answer is the file's id.
            chatbot.MapPost("/file", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = await JsonNode.ParseAsync(request.Body, new JsonNodeOptions { PropertyNameCaseInsensitive = true });
                var data = Convert.FromBase64String((string)body?["Data"] ?? string.Empty);
                var id = Guid.NewGuid().ToString("N");
                lock (Lock)
                {
                    _files[id] = (user.Login, data);
                }

                return Results.Json(id);
            });

            chatbot.MapDelete("/file", (HttpRequest request, string fileId) => Api.WithUser(request, Lock, login =>
                Results.Json(_files.TryGetValue(fileId ?? string.Empty, out var file) && file.Owner == login && _files.Remove(fileId))));

            chatbot.MapGet("/file", (HttpRequest request, string fileId, string fileName) => Api.WithUser(request, Lock, login =>
                _files.TryGetValue(fileId ?? string.Empty, out var file) && file.Owner == login
                    ? Results.Json(new JsonObject { ["name"] = fileName, ["data"] = Convert.ToBase64String(file.Data) })
                    : Results.NotFound()));

            #endregion

            // The hub answers 401 to a connection without a valid token, so the app's reconnect refreshes it.
            api.MapHub<ChatHub>("/chat").Add(endpoint =>
            {
                var next = endpoint.RequestDelegate;
                endpoint.RequestDelegate = context =>
                {
                    if (Login(context.Request) != null)
                    {
                        return next(context);
                    }

                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return Task.CompletedTask;
                };
            });
        }

        /// <summary>
        /// The login of the request's access token: the "Authorization: Bearer" header, or the access_token query field that
        /// the SignalR client uses for WebSockets and server-sent events.
        /// </summary>
        public static string Login(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            var token = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : request.Query["access_token"].ToString();
            var payload = Api.Jwt.Read(token, "Bearer");
            return payload == null ? null : Api.Store.FindUser((string)payload["sub"])?.Login;
        }

        /// <summary>
        /// Keeps the user's message in the current conversation, then the bot types and answers from its text and files.
        /// </summary>
        public static void Receive(string login, JsonElement message, IHubContext<ChatHub> hub)
        {
            var text = message.TryGetProperty("text", out var value) ? value.GetString() : null;
            JsonObject reply;
            lock (Lock)
            {
                var attachments = message.TryGetProperty("attachments", out var items) && items.ValueKind == JsonValueKind.Array
                    ? items.EnumerateArray().Select(a => JsonNode.Parse(a.GetRawText()).AsObject())
                        .Where(a => _files.TryGetValue((string)a["id"] ?? string.Empty, out var file) && file.Owner == login).ToArray()
                    : Array.Empty<JsonObject>();
                var now = DateTime.UtcNow;
                var mine = new JsonObject
                {
                    ["id"] = Guid.NewGuid().ToString("N"), ["from"] = login, ["to"] = _bot, ["sentAt"] = now, ["text"] = text,
                    ["attachments"] = new JsonArray(attachments.Select(a => (JsonNode)new JsonObject
                    {
                        ["id"] = a["id"]?.DeepClone(), ["name"] = a["name"]?.DeepClone(), ["fileSize"] = a["fileSize"]?.DeepClone(),
                    }).ToArray()),
                };
                if (!_current.TryGetValue(login, out var conversation))
                {
                    _current[login] = conversation = new List<JsonObject>();
                }

                conversation.Add(mine);
                reply = BotMessage(login, Answer(text, attachments), now.AddSeconds(2), false, ServiceLink(text));
                conversation.Add(reply);
            }

            _ = Task.Run(async () =>
            {
                await Task.Delay(500);
                await hub.Clients.Group(login).SendAsync(RECEIVE_TYPING_ACTIVITY_METHOD, new JsonObject
                {
                    ["text"] = bool.TrueString, ["from"] = _bot, ["to"] = login, ["sentAt"] = DateTime.UtcNow,
                });
                await Task.Delay(1500);
                await hub.Clients.Group(login).SendAsync(RECEIVE_MESSAGE_METHOD, reply.DeepClone());
            });
        }

        #region -- Private helpers --

        /// <summary>The answers whose words the text holds, the files named; with neither, what the bot can talk about.</summary>
        private static string Answer(string text, IReadOnlyCollection<JsonObject> attachments)
        {
            var parts = Matching(text).Select(a => (string)a["text"]).ToList();
            if (attachments.Count > 0)
            {
                parts.Add(((string)_seed["files"]).Replace("{files}", string.Join(", ", attachments.Select(a => (string)a["name"]))));
            }

            return parts.Count > 0
                ? string.Join("\n", parts)
                : ((string)_seed["unknown"]).Replace("{text}", text).Replace("{topics}", string.Join(", ", _seed["answers"].AsArray().Select(a => (string)a["topic"])));
        }

        /// <summary>The service link of the first answer whose words the text holds and that has one; null when none has.</summary>
        private static string ServiceLink(string text) => Matching(text).Select(a => (string)a["serviceLink"]).FirstOrDefault(link => link != null);

        /// <summary>The answers whose words the text holds.</summary>
        private static IEnumerable<JsonObject> Matching(string text) => _seed["answers"].AsArray().Select(a => a.AsObject())
            .Where(a => a["words"].AsArray().Any(word => text?.Contains((string)word, StringComparison.OrdinalIgnoreCase) == true));

        /// <summary>A message of the bot in the app's shape: its text as a text part; the greeting offers the topics as buttons; an answer's service link, which the app opens.</summary>
        private static JsonObject BotMessage(string login, string text, DateTime sentAt, bool topics, string serviceLink = null) => new JsonObject
        {
            ["id"] = Guid.NewGuid().ToString("N"), ["from"] = _bot, ["to"] = login, ["sentAt"] = sentAt, ["text"] = text, ["serviceLink"] = serviceLink,
            ["textsCollection"] = new JsonArray(new JsonObject { ["text"] = text, ["order"] = 0 }),
            ["chatItems"] = topics
                ? new JsonArray(_seed["answers"].AsArray().Select(a => (JsonNode)new JsonObject { ["text"] = a["topic"]?.DeepClone(), ["data"] = a["topic"]?.DeepClone(), ["type"] = 0 }).ToArray())
                : null,
        };

        private static List<JsonObject> SeededMessages(JsonObject conversation, string part, DateTime now) =>
            conversation[part].AsArray().Select(m =>
            {
                var sentAt = now.AddMinutes(-(int)m["minutesAgo"]);
                var topic = _seed["answers"].AsArray().FirstOrDefault(a => (string)a["topic"] == (string)m["topic"]);
                return (string)m["from"] == "bot"
                    ? BotMessage((string)conversation["login"], (bool?)m["greeting"] == true ? (string)_seed["greeting"] : (string)topic?["text"], sentAt, (bool?)m["greeting"] == true, (string)topic?["serviceLink"])
                    : new JsonObject { ["id"] = Guid.NewGuid().ToString("N"), ["from"] = m["from"]?.DeepClone(), ["to"] = _bot, ["sentAt"] = sentAt, ["text"] = m["text"]?.DeepClone() };
            }).ToList();

        private static List<JsonObject> History(string login)
        {
            if (!_history.TryGetValue(login, out var history))
            {
                _history[login] = history = new List<JsonObject>();
            }

            return history;
        }

        #endregion
    }

    /// <summary>
    /// The chat hub: the app invokes SendMessage and SendTypingActivityAsync (each answered with IsSent) and listens to
    /// ReceiveMessage and ReceiveTypingActivity; a user's connections share a group named by the login.
    /// </summary>
    public sealed class ChatHub : Hub
    {
        private readonly IHubContext<ChatHub> _context;

        public ChatHub(IHubContext<ChatHub> context)
        {
            _context = context;
        }

        public override async Task OnConnectedAsync()
        {
            var login = ChatApi.Login(Context.GetHttpContext().Request);
            if (login == null)
            {
                Context.Abort();
                return;
            }

            Context.Items["login"] = login;
            await Groups.AddToGroupAsync(Context.ConnectionId, login);
        }

        public object SendMessage(JsonElement message)
        {
            ChatApi.Receive((string)Context.Items["login"], message, _context);
            return new { isSent = true };
        }

        /// <summary>The user's typing ("True" or "False"): nobody on the bot's side watches it, so it is only acknowledged.</summary>
        public object SendTypingActivityAsync(JsonElement activity) => new { isSent = true };
    }
}
