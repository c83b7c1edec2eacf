// Stand-in for the servers' transfer and geo areas (transfer/*, geo/*): orders, their check, estimate and creation, saved routes and address suggestions, kept in memory from seed/transfer.json.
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
    public sealed class TransferApi : IArea
    {
        #region -- Fields --

        private const string DateFormat = "yyyy-MM-dd'T'HH:mm:ss";

        private static readonly string[] ActiveStatuses = { "New", "Accepted", "InProgress" };

        private static readonly object _lock = new object();

        private static JsonObject _seed;

        private static List<(string Owner, JsonObject Order)> _orders;

        private static int _nextId = 7100;

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            Load();

            api.MapGet("/transfer/config", (HttpRequest request) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(Locked(() => _seed["config"].DeepClone())));

            api.MapGet("/transfer/statuses", (HttpRequest request) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(Locked(() => _seed["statuses"].DeepClone())));

            api.MapGet("/transfer/profile", (HttpRequest request) =>
            {
                var user = Api.User(request);
                return user == null ? Results.Unauthorized() : Results.Json(Locked(() => Profile(user.Login)));
            });

            api.MapGet("/transfer/user", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var text = request.Query["searchQuery"].ToString().Trim();
                return Results.Json(Locked(() => new JsonArray(_seed["profiles"].AsArray()
                    .Where(profile => text.Length > 0 && (((string)profile["fullname"]).Contains(text, StringComparison.OrdinalIgnoreCase)
                                                          || ((string)profile["username"]).Contains(text, StringComparison.OrdinalIgnoreCase)))
                    .Select(profile => (JsonNode)Profile((string)profile["username"])).ToArray())));
            });

            api.MapGet("/transfer/saved-routes", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Locked(() => new JsonArray(_seed["savedRoutes"].AsArray().Select(route => (JsonNode)new JsonObject
                {
                    ["id"] = (int)route["id"],
                    ["name"] = (string)route["name"],
                    ["route"] = Route(route["points"].AsArray().Select(point => (int)point)),
                }).ToArray())));
            });

            api.MapGet("/transfer/orders", (HttpRequest request) => Orders(request, false));

            api.MapGet("/transfer/orders/active", (HttpRequest request) => Orders(request, true));

            api.MapGet("/transfer/nearest", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                return Results.Json(Locked(() => _orders
                    .Where(item => item.Owner == user.Login && ActiveStatuses.Contains((string)item.Order["status"]["type"])
                                   && DateTime.Parse((string)item.Order["expected_start"], CultureInfo.InvariantCulture) > DateTime.Now)
                    .OrderBy(item => (string)item.Order["expected_start"], StringComparer.Ordinal)
                    .Select(item => item.Order.DeepClone()).FirstOrDefault()));
            });

            api.MapGet("/transfer/order/{orderId:int}", (HttpRequest request, int orderId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var order = Locked(() => _orders.FirstOrDefault(item => item.Owner == user.Login && (int)item.Order["id"] == orderId).Order?.DeepClone());
                return order == null ? Results.NotFound() : Results.Json(order);
            });

            api.MapPost("/transfer/order/{orderId:int}/cancel", (HttpRequest request, int orderId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var order = _orders.FirstOrDefault(item => item.Owner == user.Login && (int)item.Order["id"] == orderId).Order;
                    if (order == null)
                    {
                        return Results.NotFound();
                    }

                    if (!ActiveStatuses.Contains((string)order["status"]["type"]))
                    {
                        return Results.Conflict();
                    }

                    order["status"] = Status("Cancelled");
                    order["last_update"] = DateTime.Now.ToString(DateFormat);
                    return Results.Json(order.DeepClone());
                }
            });

            api.MapPost("/transfer/order/check", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var order = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var route = order?["route"]?.AsArray();
                if (route == null || route.Count < 2)
                {
                    return Results.BadRequest();
                }

                lock (_lock)
                {
                    var start = ParseDate(order["expected_start"]);
                    var checks = new JsonArray();
                    foreach (var vendor in _seed["vendors"].AsArray())
                    {
                        var taxi = (string)vendor["kind"] == "taxi";
                        var tariff = vendor["tariffs"].AsArray().First();
                        // The corporate cars take orders made at least an hour ahead; a taxi comes at any time.
                        var ok = taxi || start == null || start.Value >= DateTime.Now.AddHours(1);
                        checks.Add(new JsonObject
                        {
                            ["routes"] = new JsonObject
                            {
                                ["vendor"] = vendor.DeepClone(),
                                ["possibleRoutes"] = new JsonArray(new JsonObject
                                {
                                    ["name"] = string.Join(" — ", route.Select(point => (string)point["address"])),
                                    ["route"] = route.DeepClone(),
                                    ["type"] = taxi ? "estimated" : "fixed",
                                    ["tariff"] = tariff.DeepClone(),
                                }),
                            },
                            ["transport"] = new JsonObject { ["name"] = (string)vendor["name"], ["type"] = taxi ? "taxi" : "duty" },
                            ["status"] = ok ? "ok" : "unavailable",
                            ["statusTitle"] = ok ? null : "Заказ принимается не позднее чем за час до поездки",
                            ["info"] = $"{Kilometres(route):0.#} км",
                        });
                    }

                    return Results.Json(new JsonObject { ["transportChecks"] = checks });
                }
            });

            api.MapPost("/transfer/order/estimate", async (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var order = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var route = order?["route"]?.AsArray();
                if (route == null || route.Count < 2)
                {
                    return Results.BadRequest();
                }

                return Results.Json(new JsonObject { ["cost"] = Cost(route, (int?)order["vendor_id"]) });
            });

            api.MapPost("/transfer/order/create", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var route = body?["route"]?.AsArray();
                var start = ParseDate(body?["expected_start"]);
                if (route == null || route.Count < 2 || start == null)
                {
                    return Results.BadRequest();
                }

                lock (_lock)
                {
                    var id = ++_nextId;
                    var vendorId = (int?)body["vendor_id"] ?? 1;
                    var vendor = _seed["vendors"].AsArray().FirstOrDefault(item => (int)item["id"] == vendorId) ?? _seed["vendors"][0];
                    var order = new JsonObject
                    {
                        ["id"] = id,
                        ["human_id"] = $"TR-{id}",
                        ["max_allowed_passengers"] = (int)_seed["config"]["maxPassengers"],
                        ["created_by_employee_login"] = user.Login,
                        ["ordered_as_employee_login"] = (string)body["ordered_as_employee_login"] ?? user.Login,
                        ["passenger_count"] = (int?)body["passenger_count"] ?? 1,
                        ["vendor"] = new JsonObject { ["name"] = (string)vendor["name"], ["image"] = (string)vendor["image"] },
                        ["vendor_id"] = vendorId,
                        ["tariff_id"] = (int?)body["tariff_id"] ?? (int)vendor["tariffs"][0]["id"],
                        ["created"] = DateTime.Now.ToString(DateFormat),
                        ["expected_start"] = start.Value.ToString(DateFormat),
                        ["last_update"] = DateTime.Now.ToString(DateFormat),
                        ["status"] = Status("New"),
                        ["route"] = Reindex(route),
                        ["cost"] = new JsonObject { ["estimated"] = $"{Cost(route, vendorId)} ₽" },
                        ["freight"] = body["freight"]?.GetValue<bool>() == true,
                        ["transportation_type"] = body["transportation_type"]?.DeepClone() ?? "passenger",
                        ["comment"] = (string)body["comment"],
                        ["specified_time_type"] = body["specified_time_type"]?.DeepClone(),
                    };
                    _orders.Add((user.Login, order));
                    return Results.Json(order.DeepClone());
                }
            });

            api.MapGet("/geo/address-suggest", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var words = request.Query["query"].ToString().Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                return Results.Json(Locked(() => new JsonArray(_seed["addresses"].AsArray()
                    .Where(address => words.Length > 0 && words.All(word => ((string)address["value"]).Contains(word, StringComparison.OrdinalIgnoreCase)))
                    .Select(address => address.DeepClone()).ToArray())));
            });

            api.MapPost("/geo/routes", async (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var points = (await JsonNode.ParseAsync(request.Body))?.AsArray() ?? new JsonArray();
                var routes = new JsonArray();
                for (var i = 1; i < points.Count; i++)
                {
                    // About 30 km/h through the city.
                    var minutes = Math.Max(5, Math.Round(Distance(points[i - 1], points[i]) * 2));
                    routes.Add(new JsonObject { ["duration"] = TimeSpan.FromMinutes(minutes).ToString("c") });
                }

                return Results.Json(routes);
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

        private static void Load()
        {
            lock (_lock)
            {
                if (_seed != null)
                {
                    return;
                }

                _seed = Api.Seed("transfer")?.AsObject() ?? new JsonObject();
                _orders = (_seed["orders"]?.AsArray() ?? new JsonArray()).Select(item =>
                {
                    var start = DateTime.Today.AddDays((int)item["day"]) + TimeSpan.Parse((string)item["time"], CultureInfo.InvariantCulture);
                    var vendor = _seed["vendors"].AsArray().First(vendorItem => (int)vendorItem["id"] == (int)item["vendor"]);
                    var order = new JsonObject
                    {
                        ["id"] = (int)item["id"],
                        ["human_id"] = (string)item["human_id"],
                        ["max_allowed_passengers"] = (int)_seed["config"]["maxPassengers"],
                        ["created_by_employee_login"] = (string)item["owner"],
                        ["ordered_as_employee_login"] = (string)item["owner"],
                        ["passenger_count"] = (int)item["passengers"],
                        ["vendor"] = new JsonObject { ["name"] = (string)vendor["name"], ["image"] = (string)vendor["image"] },
                        ["vendor_id"] = (int)vendor["id"],
                        ["tariff_id"] = (int)item["tariff"],
                        ["created"] = DateTime.Today.AddDays((int)item["createdDay"]).AddHours(10).ToString(DateFormat),
                        ["expected_start"] = start.ToString(DateFormat),
                        ["last_update"] = DateTime.Today.AddDays((int)item["createdDay"]).AddHours(10).ToString(DateFormat),
                        ["status"] = Status((string)item["status"]),
                        ["route"] = Route(item["points"].AsArray().Select(point => (int)point)),
                        ["cost"] = new JsonObject { ["estimated"] = (string)item["cost"] },
                        ["freight"] = false,
                        ["transportation_type"] = (string)item["transportation_type"],
                        ["comment"] = (string)item["comment"],
                    };
                    return ((string)item["owner"], order);
                }).ToList();
            }
        }

        private static IResult Orders(HttpRequest request, bool activeOnly)
        {
            var user = Api.User(request);
            if (user == null)
            {
                return Results.Unauthorized();
            }

            var query = request.Query;
            int.TryParse(query["offset"], out var offset);
            if (!int.TryParse(query["fetch"], out var fetch) || fetch <= 0)
            {
                fetch = 20;
            }

            string status = query["status"];
            string humanId = query["humanId"];
            var createdFrom = ParseQueryDate(query["startCreateDate"]);
            var createdTo = ParseQueryDate(query["endCreateDate"]);
            var departureFrom = ParseQueryDate(query["startDepartureDate"]);
            var departureTo = ParseQueryDate(query["endDepartureDate"]);

            lock (_lock)
            {
                var found = _orders.Where(item => item.Owner == user.Login).Select(item => item.Order)
                    .Where(order => !activeOnly || ActiveStatuses.Contains((string)order["status"]["type"]))
                    .Where(order => string.IsNullOrEmpty(status) || string.Equals((string)order["status"]["type"], status, StringComparison.OrdinalIgnoreCase))
                    .Where(order => string.IsNullOrEmpty(humanId) || ((string)order["human_id"]).Contains(humanId, StringComparison.OrdinalIgnoreCase))
                    .Where(order => InRange(ParseDate(order["created"]), createdFrom, createdTo))
                    .Where(order => InRange(ParseDate(order["expected_start"]), departureFrom, departureTo))
                    .OrderBy(order => activeOnly ? (string)order["expected_start"] : null, StringComparer.Ordinal)
                    .ThenByDescending(order => activeOnly ? null : (string)order["expected_start"], StringComparer.Ordinal)
                    .ToList();

                return Results.Json(new JsonObject
                {
                    ["orders"] = new JsonArray(found.Skip(offset).Take(fetch).Select(order => order.DeepClone()).ToArray()),
                    ["total"] = found.Count,
                });
            }
        }

        private static bool InRange(DateTime? value, DateTime? from, DateTime? to) =>
            (from == null || value >= from.Value.Date) && (to == null || value < to.Value.Date.AddDays(1));

        private static DateTime? ParseQueryDate(string value) =>
            DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date) ? date : null;

        private static DateTime? ParseDate(JsonNode node) =>
            node is JsonValue value && value.TryGetValue<string>(out var text) ? ParseQueryDate(text) : null;

        private static JsonObject Status(string type) => new JsonObject
        {
            ["type"] = type,
            ["human"] = (string)_seed["statuses"].AsArray().FirstOrDefault(status => (string)status["type"] == type)?["human"],
        };

        private static JsonObject Profile(string login)
        {
            var profile = _seed["profiles"].AsArray().FirstOrDefault(item => (string)item["username"] == login)?.DeepClone().AsObject()
                          ?? new JsonObject { ["id"] = 0, ["username"] = login, ["fullname"] = Api.Store.FindUser(login)?.Name ?? login };
            profile["vendors"] = _seed["vendors"].DeepClone();
            return profile;
        }

        private static JsonArray Route(IEnumerable<int> addressIndexes) => new JsonArray(addressIndexes.Select((addressIndex, index) =>
        {
            var address = _seed["addresses"][addressIndex];
            return (JsonNode)new JsonObject
            {
                ["index"] = index,
                ["address"] = (string)address["value"],
                ["shortAddress"] = (string)address["street"] is { } street ? $"{street}, {address["house_number"]}" : (string)address["value"],
                ["geopoint"] = new JsonObject { ["lat"] = (double)address["lat"], ["lon"] = (double)address["lon"] },
                ["locality"] = (string)address["city"],
                ["region"] = (string)address["region"],
                ["country"] = "Россия",
            };
        }).ToArray());

        private static JsonArray Reindex(JsonArray route)
        {
            var copy = route.DeepClone().AsArray();
            for (var i = 0; i < copy.Count; i++)
            {
                copy[i]["index"] = i;
            }

            return copy;
        }

        private static double Distance(JsonNode from, JsonNode to)
        {
            double Coordinate(JsonNode point, string name) => (double?)point?[name] ?? (double?)point?["geopoint"]?[name] ?? 0;

            var lat = (Coordinate(to, "lat") - Coordinate(from, "lat")) * 111.2;
            var lon = (Coordinate(to, "lon") - Coordinate(from, "lon")) * 111.2 * Math.Cos(Coordinate(from, "lat") * Math.PI / 180);
            return Math.Sqrt(lat * lat + lon * lon);
        }

        private static double Kilometres(JsonArray route) => Enumerable.Range(1, route.Count - 1).Sum(i => Distance(route[i - 1], route[i]));

        /// <summary>A fare of 300 and 40 a kilometre for the corporate cars, 200 and 30 a kilometre for a taxi.</summary>
        private static int Cost(JsonArray route, int? vendorId)
        {
            var km = Kilometres(route);
            return vendorId == 2 ? (int)Math.Round(200 + 30 * km) : (int)Math.Round(300 + 40 * km);
        }

        #endregion
    }
}
