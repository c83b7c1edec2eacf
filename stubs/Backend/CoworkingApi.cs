// Stand-in for the servers' coworking area (coworking/*): work spaces, free places, bookings, floor schemes and cars, kept in memory from seed/coworking.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class CoworkingApi : IArea
    {
        #region -- Fields --

        private const string DateFormat = "yyyy-MM-dd'T'HH:mm:ss";

        private const string PlatePattern = @"^[АВЕКМНОРСТУХ]\d{3}(?<!000)[АВЕКМНОРСТУХ]{2}\d{2,3}$";

        private static readonly object _lock = new object();

        private static JsonArray _workSpaces;

        private static List<Reservation> _reservations;

        private static JsonArray _cars;

        private static JsonArray _carModels;

        private static int _nextId = 2000;

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            Load();

            api.MapGet("/coworking/workspaces", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_workSpaces.Select(space =>
                    {
                        var copy = space.DeepClone().AsObject();
                        copy.Remove("resources");
                        return (JsonNode)copy;
                    }).ToArray()));
                }
            });

            api.MapGet("/coworking/search", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var query = request.Query;
                if (!DateTime.TryParse(query["from"], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var from)
                    || !DateTime.TryParse(query["to"], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var to)
                    || !long.TryParse(query["duration"], out var durationMs) || durationMs <= 0)
                {
                    return Results.BadRequest();
                }

                int.TryParse(query["capacity"], out var capacity);
                var duration = TimeSpan.FromMilliseconds(durationMs);
                var vdiOnly = string.Equals(query["vdiOnly"], "true", StringComparison.OrdinalIgnoreCase);
                string resourceType = query["resourceType"];

                lock (_lock)
                {
                    var space = FindWorkSpace(query["workSpaceId"]);
                    if (space == null)
                    {
                        return Results.NotFound();
                    }

                    var step = TimeSpan.Parse(space["resourceTypes"].AsArray()
                        .FirstOrDefault(type => (string)type["resourceType"] == resourceType)?["timeStep"]?.ToString() ?? "00:30:00", CultureInfo.InvariantCulture);
                    var result = new JsonArray();

                    foreach (var resource in space["resources"].AsArray())
                    {
                        if ((string)resource["resourceType"] != resourceType
                            || ((int?)resource["capacity"] ?? 1) < capacity
                            || (vdiOnly && resource["vdi"]?.GetValue<bool>() != true))
                        {
                            continue;
                        }

                        var dates = new JsonArray();
                        // A period that ends at midnight (24:00) ends on the day before: its days end at 24:00.
                        var dayEnd = to.TimeOfDay == TimeSpan.Zero && to > from ? TimeSpan.FromDays(1) : to.TimeOfDay;
                        for (var day = from.Date; day + dayEnd <= to; day = day.AddDays(1))
                        {
                            var start = day + from.TimeOfDay;
                            var end = day + dayEnd;
                            var slots = new JsonArray();

                            for (var slot = start; slot + duration <= end; slot += step)
                            {
                                if (slot >= DateTime.Now && IsFree((string)resource["id"], slot, slot + duration))
                                {
                                    slots.Add(new JsonObject { ["fromDate"] = slot.ToString(DateFormat) });
                                }
                            }

                            if (slots.Count > 0)
                            {
                                dates.Add(new JsonObject { ["date"] = day.ToString(DateFormat), ["fromDates"] = slots });
                            }
                        }

                        if (dates.Count > 0)
                        {
                            result.Add(new JsonObject
                            {
                                ["resourceId"] = (string)resource["id"],
                                ["name"] = (string)resource["name"],
                                ["index"] = (int?)resource["index"],
                                ["resourceType"] = resourceType,
                                ["genericFloor"] = (string)resource["genericFloor"],
                                ["features"] = resource["features"]?.DeepClone() ?? new JsonArray(),
                                ["type"] = (string)space["type"],
                                ["relatedResources"] = new JsonArray(),
                                ["possibleDates"] = dates,
                            });
                        }
                    }

                    return Results.Json(result);
                }
            });

            api.MapPost("/coworking/reservation2", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                string Field(string name) => form != null && form.TryGetValue(name, out var value) ? value.ToString() : request.Query[name].ToString();

                if (!DateTime.TryParse(Field("fromProperty"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var from)
                    || !DateTime.TryParse(Field("to"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var to)
                    || to <= from)
                {
                    return Results.BadRequest();
                }

                var attendees = (form?["appointmentAttendees"] ?? request.Query["appointmentAttendees"])
                    .Where(login => !string.IsNullOrWhiteSpace(login) && login != user.Login).Distinct().ToList();

                lock (_lock)
                {
                    var resourceId = Field("resourceId");
                    if (FindResource(resourceId).Space == null)
                    {
                        return Results.NotFound();
                    }

                    if (!IsFree(resourceId, from, to))
                    {
                        return Results.Conflict();
                    }

                    _reservations.Add(new Reservation
                    {
                        Id = $"r-{++_nextId}",
                        Owner = user.Login,
                        Attendees = attendees,
                        ResourceId = resourceId,
                        From = from,
                        To = to,
                        CarInfo = NullIfEmpty(Field("carInfo")),
                        CarLicensePlate = NullIfEmpty(Field("carLicensePlate")),
                        CarId = NullIfEmpty(Field("carId")),
                    });
                }

                return Results.Json(true);
            });

            api.MapGet("/coworking/myreservations", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(MyReservations(user.Login).Select(reservation => ToJson(reservation, user.Login)).ToArray()));
                }
            });

            api.MapGet("/coworking/nearest", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(MyReservations(user.Login)
                        .Where(reservation => reservation.From < DateTime.Now.Date.AddDays(7))
                        .Take(3)
                        .Select(reservation => ToJson(reservation, user.Login)).ToArray()));
                }
            });

            api.MapPost("/coworking/cancelreservation", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var id = (await Api.ReadParametersAsync(request))("reservationId");

                lock (_lock)
                {
                    var reservation = _reservations.FirstOrDefault(item => item.Id == id);
                    if (reservation == null)
                    {
                        return Results.NotFound();
                    }

                    if (reservation.Owner == user.Login)
                    {
                        _reservations.Remove(reservation);
                    }
                    else if (!reservation.Attendees.Remove(user.Login))
                    {
                        return Results.Forbid();
                    }
                }

                return Results.Json(true);
            });

            api.MapGet("/coworking/download-scheme", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                string alias = request.Query["coworkingAlias"];
                string floor = request.Query["floor"];

                lock (_lock)
                {
                    var space = _workSpaces.FirstOrDefault(item => (string)item["alias"] == alias);
                    if (space == null)
                    {
                        return Results.NotFound();
                    }

                    return Results.Content(SchemeHtml(space, floor), "text/html; charset=utf-8");
                }
            });

            api.MapGet("/coworking/mycars", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_cars.Where(car => (string)car["owner"] == user.Login).Select(CarJson).ToArray()));
                }
            });

            api.MapDelete("/coworking/mycars/{carId}", (HttpRequest request, string carId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var car = _cars.FirstOrDefault(item => (string)item["id"] == carId && (string)item["owner"] == user.Login);
                    if (car == null)
                    {
                        return Results.NotFound();
                    }

                    if (car["canBeUpdated"]?.GetValue<bool>() != true)
                    {
                        return Results.Forbid();
                    }

                    _cars.Remove(car);
                }

                return Results.Json(true);
            });

            api.MapGet("/coworking/all/car-models", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(_carModels.DeepClone());
                }
            });

            api.MapGet("/coworking/search/car-models", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var text = request.Query["searchQuery"].ToString().Trim();

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_carModels
                        .Where(model => text.Length > 0 && ((string)model["name"]).Contains(text, StringComparison.OrdinalIgnoreCase))
                        .Select(model => model.DeepClone()).ToArray()));
                }
            });

            api.MapPost("/coworking/add-car", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var read = await Api.ReadParametersAsync(request);
                var modelId = read("carModelId");
                var number = read("registrationNumber").Replace(" ", string.Empty).ToUpperInvariant();

                lock (_lock)
                {
                    var model = _carModels.FirstOrDefault(item => (string)item["id"] == modelId);
                    if (model == null || !Regex.IsMatch(number, PlatePattern))
                    {
                        return Results.BadRequest();
                    }

                    var car = new JsonObject
                    {
                        ["id"] = $"car-{++_nextId}",
                        ["owner"] = user.Login,
                        ["registrationNumber"] = number,
                        ["model"] = (string)model["name"],
                        ["canBeUpdated"] = true,
                        ["added"] = DateTime.Now.ToString(DateFormat),
                    };
                    _cars.Add(car);

                    return Results.Json(new JsonObject { ["id"] = (string)car["id"], ["registrationNumber"] = number, ["model"] = (string)model["name"] });
                }
            });
        }

        #endregion

        #region -- Private helpers --

        private static void Load()
        {
            lock (_lock)
            {
                if (_workSpaces != null)
                {
                    return;
                }

                var seed = Api.Seed("coworking") ?? new JsonObject();
                _workSpaces = seed["workSpaces"]?.AsArray() ?? new JsonArray();
                _cars = seed["cars"]?.AsArray() ?? new JsonArray();
                _carModels = seed["carModels"]?.AsArray() ?? new JsonArray();
                _reservations = (seed["reservations"]?.AsArray() ?? new JsonArray()).Select(item =>
                {
                    var day = DateTime.Today.AddDays((int?)item["day"] ?? 0);
                    return new Reservation
                    {
                        Id = (string)item["id"],
                        Owner = (string)item["owner"],
                        Attendees = item["attendees"]?.AsArray().Select(login => (string)login).ToList() ?? new List<string>(),
                        ResourceId = (string)item["resourceId"],
                        From = day + TimeSpan.Parse((string)item["from"], CultureInfo.InvariantCulture),
                        To = day + TimeSpan.Parse((string)item["to"], CultureInfo.InvariantCulture),
                        CarId = (string)item["carId"],
                        CarInfo = (string)item["carInfo"],
                        CarLicensePlate = (string)item["carLicensePlate"],
                    };
                }).ToList();
            }
        }

        private static string NullIfEmpty(string value) => string.IsNullOrWhiteSpace(value) ? null : value;

        private static JsonNode FindWorkSpace(string id) => _workSpaces.FirstOrDefault(space => (string)space["id"] == id);

        private static (JsonNode Space, JsonNode Resource) FindResource(string resourceId)
        {
            foreach (var space in _workSpaces)
            {
                var resource = space["resources"]?.AsArray().FirstOrDefault(item => string.Equals((string)item["id"], resourceId, StringComparison.OrdinalIgnoreCase));
                if (resource != null)
                {
                    return (space, resource);
                }
            }

            return (null, null);
        }

        private static bool IsFree(string resourceId, DateTime from, DateTime to) =>
            !_reservations.Any(reservation => string.Equals(reservation.ResourceId, resourceId, StringComparison.OrdinalIgnoreCase)
                                              && reservation.From < to && from < reservation.To);

        private static IEnumerable<Reservation> MyReservations(string login) =>
            _reservations.Where(reservation => (reservation.Owner == login || reservation.Attendees.Contains(login)) && reservation.To > DateTime.Now)
                .OrderBy(reservation => reservation.From);

        private static JsonObject UserJson(string login)
        {
            var user = Api.Store.FindUser(login);
            return new JsonObject { ["id"] = user?.Id, ["domain"] = "CORP", ["login"] = login, ["name"] = user?.Name ?? login };
        }

        private static JsonNode ToJson(Reservation reservation, string login)
        {
            var (space, resource) = FindResource(reservation.ResourceId);
            var type = space["resourceTypes"].AsArray().FirstOrDefault(item => (string)item["resourceType"] == (string)resource["resourceType"]);

            return new JsonObject
            {
                ["id"] = reservation.Id,
                ["from"] = reservation.From.ToString(DateFormat),
                ["to"] = reservation.To.ToString(DateFormat),
                ["coworkingId"] = (string)space["id"],
                ["coworkingAddress"] = (string)space["address"],
                ["coworkingName"] = (string)space["name"],
                ["coworkingAlias"] = (string)space["alias"],
                ["resources"] = new JsonArray(new JsonObject
                {
                    ["reservationId"] = reservation.Id,
                    ["id"] = (string)resource["id"],
                    ["resourceType"] = (string)resource["resourceType"],
                    ["resourceTypeDescription"] = (string)type?["resourceTypeDescription"],
                    ["features"] = resource["features"]?.DeepClone() ?? new JsonArray(),
                    ["name"] = (string)resource["name"],
                    ["index"] = (int?)resource["index"],
                    ["genericFloor"] = (string)resource["genericFloor"],
                }),
                ["user"] = UserJson(reservation.Owner),
                ["appointmentAttendees"] = new JsonArray(reservation.Attendees.Select(attendee => (JsonNode)UserJson(attendee)).ToArray()),
                ["attendee"] = reservation.Owner != login,
                ["type"] = (string)space["type"],
                ["metro"] = space["metro"]?.DeepClone(),
                ["carInfo"] = reservation.CarInfo,
                ["carLicensePlate"] = reservation.CarLicensePlate,
                ["hasScheme"] = (string)space["type"] == "Office",
            };
        }

        private static JsonNode CarJson(JsonNode car) => new JsonObject
        {
            ["id"] = (string)car["id"],
            ["added"] = (string)car["added"],
            ["registrationNumber"] = (string)car["registrationNumber"],
            ["model"] = (string)car["model"],
            ["canBeUpdated"] = car["canBeUpdated"]?.GetValue<bool>() == true,
        };

        /// <summary>The floor's plan: an SVG of its places, each a rectangle with its id, and the selectObjectById the app calls to mark one.</summary>
        private static string SchemeHtml(JsonNode space, string floor)
        {
            var places = space["resources"].AsArray()
                .Where(resource => string.IsNullOrEmpty(floor) || (string)resource["genericFloor"] == floor).ToList();
            var svg = new StringBuilder();
            svg.Append($"<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{40 + places.Count * 130}\" height=\"140\">");
            svg.Append($"<rect x=\"5\" y=\"5\" width=\"{30 + places.Count * 130}\" height=\"130\" fill=\"#f4f4f4\" stroke=\"#333\"/>");
            for (var i = 0; i < places.Count; i++)
            {
                svg.Append($"<rect id=\"{places[i]["id"]}\" x=\"{20 + i * 130}\" y=\"30\" width=\"110\" height=\"80\" fill=\"#dde8f5\" stroke=\"#5b7fa6\"/>");
                svg.Append($"<text x=\"{30 + i * 130}\" y=\"75\" font-size=\"12\">{places[i]["name"]}</text>");
            }

            svg.Append("</svg>");
            return "<html><head><meta charset=\"utf-8\"><script>function selectObjectById(id){var e=document.getElementById(id);if(e){e.setAttribute('fill','#f5a623');}}</script></head>"
                   + $"<body><h3>{space["name"]}, этаж {floor}</h3>{svg}</body></html>";
        }

        #endregion

        #region -- Types --

        private sealed class Reservation
        {
            public string Id { get; set; }

            public string Owner { get; set; }

            public List<string> Attendees { get; set; }

            public string ResourceId { get; set; }

            public DateTime From { get; set; }

            public DateTime To { get; set; }

            public string CarId { get; set; }

            public string CarInfo { get; set; }

            public string CarLicensePlate { get; set; }
        }

        #endregion
    }
}
