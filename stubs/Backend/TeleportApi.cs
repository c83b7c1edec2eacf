// Stand-in for the Teleport service (shipments between sites) on its own host: the config's teleportServiceUrl ("{base}teleport/") and its teleport/* paths, kept in memory from seed/teleport.json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class TeleportApi : IArea
    {
        #region -- Fields --

        private const string DateFormat = "yyyy-MM-dd'T'HH:mm:ss";

        private static readonly object _lock = new object();

        private static JsonObject _seed;

        private static List<(string Owner, JsonObject Order)> _orders;

        private static int _nextNumber = 5200;

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            Load();

            // The service's own host: the seeded teleportServiceUrl is "{base}teleport/", and its paths start with "teleport/".
            var host = Api.Root.MapGroup("/teleport/teleport");

            host.MapGet("/access-info", (HttpRequest request) =>
            {
                var user = Api.User(request);
                return user == null
                    ? Results.Unauthorized()
                    : Results.Json(Locked(() => _seed["access"]?[user.Login]?.DeepClone() ?? new JsonObject { ["hasAccess"] = false, ["canOnlyView"] = true }));
            });

            host.MapGet("/goods", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                // Each kind's icon is an image on the service's host.
                var icons = Api.Base(request) + "teleport/icons/";
                return Results.Json(Locked(() => new JsonArray(_seed["goods"].AsArray().Select(good => (JsonNode)new JsonObject
                {
                    ["id"] = (string)good["id"],
                    ["name"] = (string)good["name"],
                    ["icon"] = icons + (string)good["icon"] + ".svg",
                }).ToArray())));
            });

            Api.Root.MapGet("/teleport/icons/{name}.svg", (string name) => Results.Content(
                $"<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\"><rect x=\"3\" y=\"5\" width=\"18\" height=\"14\" rx=\"2\" fill=\"none\" stroke=\"#1d3a5f\"/><title>{System.Net.WebUtility.HtmlEncode(name)}</title></svg>",
                "image/svg+xml"));

            host.MapGet("/orders/send-date", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                // Orders made before 15:00 go the next working day, later ones the day after.
                return Results.Json(new JsonObject { ["date"] = WorkingDay(DateTime.Today.AddDays(DateTime.Now.Hour < 15 ? 1 : 2)).ToString(DateFormat) });
            });

            host.MapGet("/orders", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_orders.Where(item => item.Owner == user.Login)
                        .OrderByDescending(item => (string)item.Order["created"], StringComparer.Ordinal)
                        .Select(item => (JsonNode)Summary(item.Order)).ToArray()));
                }
            });

            host.MapGet("/orders/{id}", (HttpRequest request, string id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var order = Locked(() => _orders.FirstOrDefault(item => item.Owner == user.Login && (string)item.Order["id"] == id).Order?.DeepClone());
                return order == null ? Results.NotFound() : Results.Json(order);
            });

            host.MapPost("/orders", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var parcels = body?["parcels"]?.AsArray();
                if (parcels == null || parcels.Count == 0 || parcels.Any(parcel => parcel["goods"]?.AsArray().Count is null or 0
                                                                                   || string.IsNullOrWhiteSpace((string)parcel["geo_point_from"]?["raw_address"])
                                                                                   || string.IsNullOrWhiteSpace((string)parcel["geo_point_to"]?["raw_address"])))
                {
                    return Results.BadRequest("Укажите адреса отправки и доставки и добавьте груз");
                }

                lock (_lock)
                {
                    if (_seed["access"]?[user.Login]?["canOnlyView"]?.GetValue<bool>() != false)
                    {
                        return Results.Forbid();
                    }

                    var number = ++_nextNumber;
                    var order = new JsonObject
                    {
                        ["id"] = $"tp-{number}",
                        ["number"] = $"ТП-{number}",
                        ["createdAt"] = DateTime.Now.ToString(DateFormat),
                        ["orderStatus"] = "Новый",
                        ["needMovers"] = (bool?)body["need_movers"] ?? false,
                        ["needSpecialTransport"] = (bool?)body["need_special_transport"] ?? false,
                        ["comments"] = (string)body["comments"],
                        ["parcels"] = new JsonArray(parcels.Select((parcel, index) => (JsonNode)new JsonObject
                        {
                            ["parcelId"] = $"tp-{number}-{index + 1}",
                            ["participantFrom"] = Participant(parcel["participant_from"]),
                            // The form asks no delivery day: unless one is sent, the parcel arrives the working day after it is sent.
                            ["participantTo"] = Participant(parcel["participant_to"], WorkingDay(((DateTime?)parcel["participant_from"]?["date"] ?? DateTime.Today).Date.AddDays(1))),
                            ["geoPointFrom"] = new JsonObject { ["formattedAddress"] = (string)parcel["geo_point_from"]["raw_address"] },
                            ["geoPointTo"] = new JsonObject { ["formattedAddress"] = (string)parcel["geo_point_to"]["raw_address"] },
                            ["return_documents"] = parcel["return_documents"]?.DeepClone(),
                            ["goods"] = new JsonArray(parcel["goods"].AsArray().Select(good => (JsonNode)new JsonObject
                            {
                                ["good"] = new JsonObject
                                {
                                    ["name"] = (string)good["good"]?["name"],
                                    ["length"] = (double?)good["good"]?["length"],
                                    ["width"] = (double?)good["good"]?["width"],
                                    ["height"] = (double?)good["good"]?["height"],
                                    ["weight"] = (double?)good["good"]?["weight"],
                                    // Whole roubles and places.
                                    ["price"] = (int)Math.Round((double?)good["good"]?["price"] ?? 0),
                                    ["quantity"] = (int)Math.Round((double?)good["good"]?["quantity"] ?? 1),
                                },
                            }).ToArray()),
                        }).ToArray()),
                    };
                    _orders.Add((user.Login, order));
                    return Results.Json(Summary(order));
                }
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

                _seed = Api.Seed("teleport")?.AsObject() ?? new JsonObject { ["goods"] = new JsonArray(), ["orders"] = new JsonArray() };
                _orders = _seed["orders"].AsArray().Select(item =>
                {
                    JsonObject Person(JsonNode person, int? day) => new JsonObject
                    {
                        ["date"] = day == null ? null : DateTime.Today.AddDays(day.Value).AddHours(10).ToString(DateFormat),
                        ["name"] = (string)person?["name"],
                        ["phone"] = (string)person?["phone"],
                        ["email"] = (string)person?["email"],
                        ["companyName"] = (string)person?["company"],
                    };

                    var order = new JsonObject
                    {
                        ["id"] = (string)item["id"],
                        ["number"] = (string)item["number"],
                        ["createdAt"] = DateTime.Today.AddDays((int)item["createdDay"]).AddHours(12).ToString(DateFormat),
                        ["orderStatus"] = (string)item["status"],
                        ["needMovers"] = item["needMovers"]?.DeepClone(),
                        ["needSpecialTransport"] = item["needSpecialTransport"]?.DeepClone(),
                        ["comments"] = (string)item["comments"],
                        ["carrier"] = new JsonObject { ["id"] = "c-" + item["id"], ["name"] = (string)item["carrier"] },
                        ["logist"] = new JsonObject { ["userName"] = (string)item["logist"] },
                        ["parcels"] = new JsonArray(new JsonObject
                        {
                            ["parcelId"] = $"{item["id"]}-1",
                            ["participantFrom"] = Person(item["sender"], (int)item["sendDay"]),
                            ["participantTo"] = Person(item["recipient"], (int)item["deliveryDay"]),
                            ["geoPointFrom"] = new JsonObject { ["formattedAddress"] = (string)item["from"] },
                            ["geoPointTo"] = new JsonObject { ["formattedAddress"] = (string)item["to"] },
                            ["goods"] = new JsonArray(item["goods"].AsArray().Select(good => (JsonNode)new JsonObject { ["good"] = good.DeepClone(), ["needPacking"] = good["needPacking"]?.DeepClone() }).ToArray()),
                        }),
                    };
                    return ((string)item["owner"], order);
                }).ToList();
            }
        }

        private static JsonObject Participant(JsonNode request, DateTime? planned = null) => new JsonObject
        {
            ["date"] = (string)request?["date"] ?? planned?.ToString(DateFormat),
            ["name"] = (string)request?["name"],
            ["phone"] = (string)request?["phone"],
            ["dopAddPhone"] = (string)request?["dop_phone"],
            ["email"] = (string)request?["email"],
            ["companyName"] = (string)request?["company"],
        };

        /// <summary>The day itself or, on a weekend, the Monday after.</summary>
        private static DateTime WorkingDay(DateTime date)
        {
            while (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)
            {
                date = date.AddDays(1);
            }

            return date;
        }

        private static JsonObject Summary(JsonObject order) => new JsonObject
        {
            ["id"] = (string)order["id"],
            ["number"] = (string)order["number"],
            ["orderStatus"] = (string)order["orderStatus"],
            ["startAddress"] = (string)order["parcels"][0]["geoPointFrom"]["formattedAddress"],
            ["finishAddress"] = (string)order["parcels"][0]["geoPointTo"]["formattedAddress"],
            ["created"] = (string)order["createdAt"],
            ["details"] = order.DeepClone(),
        };

        #endregion
    }
}
