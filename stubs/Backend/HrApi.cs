// Stand-in for the servers' HR area (HrLogic, hr/*): HR papers and sick leaves ordered and listed, health insurance and its clinics.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class HrApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static JsonNode _seed;
        private static JsonArray _orders;

        #endregion

        #region -- IArea implementation --

        public void Map(RouteGroupBuilder api)
        {
            lock (_lock)
            {
                _seed = Api.Seed("hr") ?? new JsonObject();
                _orders = _seed["orders"]?.DeepClone().AsArray() ?? new JsonArray();
            }

            api.MapGet("/hr/list", (HttpRequest request, string operationType) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_orders
                        .Where(order => Is(order["login"], user.Login) && Is(order["operationType"], operationType))
                        .OrderByDescending(order => (DateTime)order["orderDate"])
                        .Select(order => (JsonNode)new JsonObject
                        {
                            ["orderDate"] = order["orderDate"]?.DeepClone(),
                            ["data"] = order["data"]?.DeepClone(),
                            ["status"] = order["status"]?.DeepClone(),
                        }).ToArray()));
                }
            });

            api.MapPost("/hr/paysheet", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var year = (int?)Field(body, "year");
                var month = (int?)Field(body, "month");
                if (year == null || month is not (>= 1 and <= 12))
                {
                    return Results.BadRequest();
                }

                return Results.Json(AddOrder(user.Login, "PaySheet", $"{CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetMonthName(month.Value).ToLower()} {year}"));
            });

            api.MapPost("/hr/ndfl", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var year = (int?)Field(body, "year");
                if (year == null)
                {
                    return Results.BadRequest();
                }

                return Results.Json(AddOrder(user.Login, "Ndfl", $"{year}, {Field(body, "fileExtension")}"));
            });

            api.MapPost("/hr/certificate-of-employment", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var from = (DateTime?)Field(body, "vacationFrom");
                var to = (DateTime?)Field(body, "vacationTo");
                var data = (bool?)Field(body, "isSalaryDisplayed") == true ? "salary" : "no salary";
                if (from != null || to != null)
                {
                    data += $", vacation {from:dd.MM.yyyy}-{to:dd.MM.yyyy}";
                }

                return Results.Json(AddOrder(user.Login, "Emp", data));
            });

            api.MapPost("/hr/eln", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                // The number comes as the bare body, quoted or not.
                var number = (await new StreamReader(request.Body).ReadToEndAsync()).Trim().Trim('"');
                if (!Regex.IsMatch(number, "^[0-9]{12}$"))
                {
                    return Results.BadRequest();
                }

                return Results.Json(AddOrder(user.Login, "Eln", number));
            });

            api.MapGet("/hr/health-insurance", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    // A user without a policy gets one with no number, which the app shows as "unavailable".
                    return Results.Json(_seed["healthInsurance"]?[user.Login]?.DeepClone() ?? new JsonObject());
                }
            });

            api.MapGet("/hr/health-insurance/medical-search", (HttpRequest request, string search) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var categories = request.Query["categories"].Where(category => !string.IsNullOrEmpty(category)).ToList();
                lock (_lock)
                {
                    return Results.Json(new JsonArray((_seed["clinics"]?.AsArray() ?? new JsonArray())
                        .Where(clinic => string.IsNullOrWhiteSpace(search)
                            || $"{clinic["name"]} {clinic["address"]}".Contains(search.Trim(), StringComparison.OrdinalIgnoreCase))
                        .Where(clinic => categories.Count == 0
                            || clinic["categories"].AsArray().Any(category => categories.Contains((string)category, StringComparer.OrdinalIgnoreCase)))
                        .Select(clinic => clinic.DeepClone()).ToArray()));
                }
            });
        }

        #endregion

        #region -- Private helpers --

        private static bool AddOrder(string login, string operationType, string data)
        {
            lock (_lock)
            {
                _orders.Add(new JsonObject
                {
                    ["login"] = login,
                    ["operationType"] = operationType,
                    ["orderDate"] = DateTime.Now,
                    ["data"] = data,
                    ["status"] = (string)_seed["newOrderStatus"]?[operationType],
                });
            }

            return true;
        }

        private static bool Is(JsonNode value, string text) => string.Equals((string)value, text, StringComparison.OrdinalIgnoreCase);

        /// <summary>A field of a request body, whatever the case of its name.</summary>
        private static JsonNode Field(JsonObject body, string name) =>
            body?.FirstOrDefault(pair => string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        #endregion
    }
}
