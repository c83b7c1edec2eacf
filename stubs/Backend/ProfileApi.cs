// Stand-in for the servers of the profile area: my equipment (equipment), my duties (duty/my, duty/my/info), the office pass's QR image (qr) and the app rating (rate).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using QRCoder;

namespace Backend
{
    public sealed class ProfileApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static readonly Dictionary<string, JsonObject> _people = new Dictionary<string, JsonObject>(StringComparer.OrdinalIgnoreCase);
        private static readonly List<JsonObject> _equipment = new List<JsonObject>();
        private static readonly List<Shift> _shifts = new List<Shift>();

        /// <summary>The ratings posted so far, with the login that posted each.</summary>
        public static readonly List<(string Login, int Rating, string Comment, DateTime Date)> Ratings = new List<(string, int, string, DateTime)>();

        private sealed record Shift(string GroupName, DateTime Start, DateTime Stop, List<(string Login, int PositionType)> Members);

        #endregion

        public ProfileApi()
        {
            lock (_lock)
            {
                if (_people.Count > 0)
                {
                    return;
                }

                var seed = Api.Seed("profile");
                foreach (var person in seed?["people"]?.AsArray() ?? new JsonArray())
                {
                    _people[(string)person["login"]] = person.AsObject();
                }

                _equipment.AddRange((seed?["equipment"]?.AsArray() ?? new JsonArray()).Select(item => item.AsObject()));

                // Shift days count from the day the server starts, so the schedule is always current.
                var today = DateTime.UtcNow.Date;
                foreach (var shift in seed?["dutyShifts"]?.AsArray() ?? new JsonArray())
                {
                    var start = today.AddDays((int)shift["day"]).AddHours((int)shift["startHour"]);
                    _shifts.Add(new Shift((string)shift["groupName"], start, start.AddHours((int)shift["hours"]),
                        shift["members"].AsArray().Select(member => ((string)member["login"], (int)member["positionType"])).ToList()));
                }
            }
        }

        public void Map(RouteGroupBuilder api)
        {
            #region -- Equipment --

            // The equipment the user uses or owns.
            api.MapGet("/equipment", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_equipment
                        .Where(item => Is(item["user"], user.Login) || Is(item["owner"], user.Login))
                        .Select(item => (JsonNode)new JsonObject
                        {
                            ["title"] = (string)item["title"],
                            ["type"] = (string)item["type"],
                            ["user"] = Person((string)item["user"]),
                            ["owner"] = Person((string)item["owner"]),
                            ["serialNumber"] = (string)item["serialNumber"],
                            ["inventoryNumber"] = (string)item["inventoryNumber"],
                            ["ensCode"] = (string)item["ensCode"],
                            ["saCode"] = (string)item["saCode"],
                        }).ToArray()));
                }
            });

            #endregion

            #region -- Duties --

            // Every member of each shift of mine that has not ended: me and my co-duty colleagues.
            api.MapGet("/duty/my", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(MyShifts(user.Login)
                        .SelectMany(shift => shift.Members.Select(member => (JsonNode)Duty(shift, member)))
                        .ToArray()));
                }
            });

            // Whether I have duties, whether one is on now, and my own shifts that have not ended.
            api.MapGet("/duty/my/info", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var now = DateTime.UtcNow;
                    var mine = MyShifts(user.Login).ToList();
                    return Results.Json(new JsonObject
                    {
                        ["isAnyDuties"] = mine.Count > 0,
                        ["onDutyNow"] = mine.Any(shift => shift.Start <= now && now < shift.Stop),
                        ["activeDuties"] = new JsonArray(mine
                            .Select(shift => (JsonNode)Duty(shift, shift.Members.First(member => Is(member.Login, user.Login))))
                            .ToArray()),
                    });
                }
            });

            #endregion

            #region -- Office pass QR --

            // The QR image of a pass code (config staticLinks.qrCodeGeneratorUrl): a PNG of the data, size WIDTHxHEIGHT.
            api.MapGet("/qr", (HttpRequest request, string data, string size = null) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                if (string.IsNullOrEmpty(data))
                {
                    return Results.BadRequest();
                }

                using var generator = new QRCodeGenerator();
                using var code = generator.CreateQrCode(data, QRCodeGenerator.ECCLevel.M);
                var width = int.TryParse(size?.Split('x')[0], out var pixels) ? pixels : 300;
                var modules = code.ModuleMatrix.Count;
                return Results.File(new PngByteQRCode(code).GetGraphic(Math.Max(1, width / modules)), "image/png");
            });

            #endregion

            #region -- Rating --

            // A rating of 1 to 5 with an optional comment of up to 500 letters.
            api.MapPost("/rate", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var fields = body?.ToDictionary(pair => pair.Key, pair => pair.Value, StringComparer.OrdinalIgnoreCase);
                if (fields == null || !fields.TryGetValue("rating", out var ratingNode) || ratingNode is not JsonValue ratingValue ||
                    !ratingValue.TryGetValue<int>(out var rating) || rating < 1 || rating > 5)
                {
                    return Results.BadRequest("Поставьте оценку от 1 до 5 звёзд");
                }

                var comment = fields.TryGetValue("comment", out var commentNode) ? (string)commentNode : null;
                if (comment?.Length > 500)
                {
                    return Results.BadRequest("Комментарий длиннее 500 символов");
                }

                lock (_lock)
                {
                    Ratings.Add((user.Login, rating, comment, DateTime.UtcNow));
                    Console.WriteLine($"[rate] {user.Login}: {rating} \"{comment}\" ({Ratings.Count} so far, average {Ratings.Average(r => r.Rating):0.0})");
                }

                return Results.Json(true);
            });

            #endregion
        }

        #region -- Private helpers --

        private static bool Is(JsonNode login, string other) => string.Equals((string)login, other, StringComparison.OrdinalIgnoreCase);

        private static bool Is(string login, string other) => string.Equals(login, other, StringComparison.OrdinalIgnoreCase);

        private static IEnumerable<Shift> MyShifts(string login)
        {
            var now = DateTime.UtcNow;
            return _shifts
                .Where(shift => shift.Stop > now && shift.Members.Any(member => Is(member.Login, login)))
                .OrderBy(shift => shift.Start);
        }

        /// <summary>A person as the app's BaseUserModel reads it, or null for no login.</summary>
        private static JsonObject Person(string login)
        {
            if (string.IsNullOrEmpty(login))
            {
                return null;
            }

            _people.TryGetValue(login, out var person);
            return new JsonObject
            {
                ["id"] = (int?)person?["id"] ?? 0,
                ["login"] = login,
                ["name"] = (string)person?["name"] ?? login,
                ["job"] = (string)person?["job"],
            };
        }

        private static JsonObject Duty(Shift shift, (string Login, int PositionType) member) => new JsonObject
        {
            ["groupName"] = shift.GroupName,
            ["positionType"] = member.PositionType,
            ["user"] = Person(member.Login),
            ["login"] = member.Login,
            ["periodDate"] = shift.Start.Date,
            ["periodStart"] = shift.Start,
            ["periodStop"] = shift.Stop,
        };

        #endregion
    }
}
