// Stand-in for the servers' COVID test area (CovidLogic, covid/*): agreements, profiles, cities and free slots, registrations in an office or at home.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class CovidApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static JsonNode _seed;
        private static JsonArray _profiles;
        private static JsonArray _registrations;
        private static List<(int OfficeId, DateTime Time)> _slots;
        private static int _nextId;

        #endregion

        #region -- IArea implementation --

        public void Map(RouteGroupBuilder api)
        {
            lock (_lock)
            {
                _seed = Api.Seed("hr")?["covid"] ?? new JsonObject();
                _profiles = _seed["profiles"]?.DeepClone().AsArray() ?? new JsonArray();
                _registrations = _seed["registrations"]?.DeepClone().AsArray() ?? new JsonArray();
                _nextId = _registrations.Select(registration => (int)registration["id"]).DefaultIfEmpty(500).Max() + 1;

                // Each office takes people at the seeded times (Moscow time) on the next working days.
                _slots = new List<(int, DateTime)>();
                var day = DateTime.Today;
                for (var days = 0; days < ((int?)_seed["slotDays"] ?? 5);)
                {
                    day = day.AddDays(1);
                    if (day.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday)
                    {
                        continue;
                    }

                    days++;
                    foreach (var office in Offices())
                    {
                        foreach (var time in _seed["slotTimes"]?.AsArray() ?? new JsonArray())
                        {
                            var local = day.Add(TimeSpan.Parse((string)time, CultureInfo.InvariantCulture));
                            _slots.Add(((int)office["id"], DateTime.SpecifyKind(local.AddHours(-3), DateTimeKind.Utc)));
                        }
                    }
                }
            }

            api.MapGet("/covid/agreements/status", (HttpRequest request, string testingType) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(_seed["agreements"]?[user.Login]?[testingType ?? ""]?.DeepClone()
                        ?? new JsonObject { ["isAgreed"] = false, ["testingSiteType"] = "Office" });
                }
            });

            api.MapGet("/covid/agreements/send", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                // The link to the agreement goes out as a mail to the user.
                lock (MailApi.Sent)
                {
                    MailApi.Sent.Add((user.Login, new JsonObject
                    {
                        ["To"] = new JsonArray(user.Email),
                        ["Subject"] = "Согласие на передачу ПДн",
                        ["Body"] = $"{Api.Base(request)}covid/agreement",
                    }));
                }

                return Results.Json(true);
            });

            api.MapGet("/covid/registrations/{login}", (HttpRequest request, string login, string testingSiteType) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Registration(login, "PCR", testingSiteType));
            });

            api.MapGet("/covid/registrations/antibody/{login}", (HttpRequest request, string login) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Registration(login, "Antibody", null));
            });

            api.MapGet("/covid/cities", (HttpRequest request, string testingType) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var cityIds = Offices(testingType).Select(office => (int)office["cityId"]).ToHashSet();
                    return Results.Json(new JsonArray((_seed["cities"]?.AsArray() ?? new JsonArray())
                        .Where(city => cityIds.Contains((int)city["id"]))
                        .Select(city => city.DeepClone()).ToArray()));
                }
            });

            api.MapGet("/covid/registrations/availability", (HttpRequest request, int cityId, string testingType) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonObject
                    {
                        ["availableDates"] = new JsonArray(Offices(testingType)
                            .Where(office => (int)office["cityId"] == cityId)
                            .Select(office => (JsonNode)new JsonObject
                            {
                                ["address"] = office["address"]?.DeepClone(),
                                ["officeId"] = office["id"]?.DeepClone(),
                                ["dates"] = new JsonArray(_slots.Where(slot => slot.OfficeId == (int)office["id"] && slot.Time > DateTime.UtcNow)
                                    .Select(slot => (JsonNode)slot.Time).ToArray()),
                            }).ToArray()),
                    });
                }
            });

            api.MapPost("/covid/registrations", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var officeId = (int?)Field(body, "officeId");
                var testDate = ((DateTime?)Field(body, "testDate"))?.ToUniversalTime();
                var testingType = TestingType(Field(body, "testingType"));
                lock (_lock)
                {
                    var slot = _slots.FirstOrDefault(item => item.OfficeId == officeId && item.Time == testDate);
                    if (slot == default || Registration(user.Login, testingType, null) != null)
                    {
                        return Results.BadRequest();
                    }

                    _slots.Remove(slot);
                    var registration = new JsonObject
                    {
                        ["id"] = _nextId++, ["login"] = user.Login, ["testingType"] = testingType, ["testingSiteType"] = "Office",
                        ["officeId"] = officeId, ["testDate"] = testDate,
                    };
                    _registrations.Add(registration);
                    return Results.Json(Answer(registration));
                }
            });

            api.MapPost("/covid/registrations/home", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                // A visit at home is for the PCR test; the request's time is the date the app shows.
                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                if (string.IsNullOrWhiteSpace((string)Field(body, "address")) || string.IsNullOrWhiteSpace((string)Field(body, "phone")))
                {
                    return Results.BadRequest();
                }

                lock (_lock)
                {
                    var registration = new JsonObject
                    {
                        ["id"] = _nextId++, ["login"] = user.Login, ["testingType"] = "PCR", ["testingSiteType"] = "Home",
                        ["address"] = Field(body, "address")?.DeepClone(), ["testDate"] = DateTime.UtcNow,
                        ["fullName"] = Field(body, "fullName")?.DeepClone(), ["email"] = Field(body, "email")?.DeepClone(),
                        ["phone"] = Field(body, "phone")?.DeepClone(), ["comment"] = Field(body, "comment")?.DeepClone(),
                    };
                    _registrations.Add(registration);
                    return Results.Json(Answer(registration));
                }
            });

            api.MapDelete("/covid/registrations/{id:int}", (HttpRequest request, int id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var registration = _registrations.FirstOrDefault(item => (int)item["id"] == id && Is(item["login"], user.Login));
                    if (registration == null)
                    {
                        return Results.NotFound();
                    }

                    // The time is free again.
                    _registrations.Remove(registration);
                    if (registration["officeId"] != null)
                    {
                        _slots.Add(((int)registration["officeId"], (DateTime)registration["testDate"]));
                    }

                    return Results.Json(true);
                }
            });

            api.MapGet("/covid/profiles/{login}", (HttpRequest request, string login) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var profile = _profiles.FirstOrDefault(item => Is(item["login"], login))?.DeepClone();
                    if (profile != null && (string)profile["phone"] is { Length: 10 } phone)
                    {
                        // The phone is kept as ten digits and shown as the app's form writes it.
                        profile["phone"] = $"+7({phone[..3]}){phone[3..6]}-{phone[6..8]}-{phone[8..]}";
                    }

                    return Results.Json(profile);
                }
            });

            api.MapPost("/covid/profiles", async (HttpRequest request) => await SaveProfileAsync(request, create: true));

            api.MapPut("/covid/profiles", async (HttpRequest request) => await SaveProfileAsync(request, create: false));
        }

        #endregion

        #region -- Private helpers --

        private static async System.Threading.Tasks.Task<IResult> SaveProfileAsync(HttpRequest request, bool create)
        {
            var user = Api.User(request);
            if (user == null)
            {
                return Results.Unauthorized();
            }

            var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
            if (body == null || (!create && !Is(Field(body, "login"), user.Login)))
            {
                return Results.BadRequest();
            }

            lock (_lock)
            {
                // A profile posted again replaces the one kept; one put must exist.
                var existing = _profiles.FirstOrDefault(item => Is(item["login"], user.Login));
                if (!create && existing == null)
                {
                    return Results.BadRequest();
                }

                if (existing != null)
                {
                    _profiles.Remove(existing);
                }

                _profiles.Add(new JsonObject
                {
                    ["login"] = user.Login, ["address"] = Field(body, "address")?.DeepClone(), ["email"] = Field(body, "email")?.DeepClone(),
                    ["phone"] = Field(body, "phone")?.DeepClone(), ["gender"] = Field(body, "gender")?.DeepClone(),
                    ["birthday"] = Field(body, "birthday")?.DeepClone(),
                });
            }

            return Results.Json(true);
        }

        /// <summary>The registration of a login for a testing type (and site, when given) as the app reads it, or null.</summary>
        private static JsonNode Registration(string login, string testingType, string testingSiteType)
        {
            lock (_lock)
            {
                var registration = _registrations.FirstOrDefault(item => Is(item["login"], login) && Is(item["testingType"], testingType)
                    && (string.IsNullOrEmpty(testingSiteType) || Is(item["testingSiteType"], testingSiteType)));
                return registration == null ? null : Answer(registration);
            }
        }

        private static JsonObject Answer(JsonNode registration)
        {
            var office = Offices().FirstOrDefault(item => registration["officeId"] != null && (int)item["id"] == (int)registration["officeId"]);
            return new JsonObject
            {
                ["id"] = registration["id"]?.DeepClone(),
                ["address"] = (office?["address"] ?? registration["address"])?.DeepClone(),
                ["testDate"] = registration["testDate"]?.DeepClone(),
            };
        }

        private static IEnumerable<JsonNode> Offices(string testingType = null) =>
            (_seed["offices"]?.AsArray() ?? new JsonArray())
                .Where(office => testingType == null || office["testingTypes"].AsArray().Any(type => Is(type, testingType)));

        /// <summary>The testing type as its name, whether the app sent the name or the number.</summary>
        private static string TestingType(JsonNode value) =>
            value is JsonValue number && number.TryGetValue<int>(out var index) ? (index == 1 ? "Antibody" : "PCR") : (string)value ?? "PCR";

        private static bool Is(JsonNode value, string text) => string.Equals((string)value, text, StringComparison.OrdinalIgnoreCase);

        private static JsonNode Field(JsonObject body, string name) =>
            body?.FirstOrDefault(pair => string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        #endregion
    }
}
