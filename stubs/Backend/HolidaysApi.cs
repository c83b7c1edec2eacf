// Stand-in for the servers' holidays area (HolidaysLogic, holidays/*): my vacations and trips, days off, the colleagues whose vacations I follow.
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
    public sealed class HolidaysApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static JsonNode _seed;
        private static JsonObject _teams;

        #endregion

        #region -- IArea implementation --

        public void Map(RouteGroupBuilder api)
        {
            lock (_lock)
            {
                _seed = Api.Seed("hr") ?? new JsonObject();
                _teams = _seed["teams"]?.DeepClone().AsObject() ?? new JsonObject();
            }

            api.MapGet("/holidays", (HttpRequest request, int yearFrom, int? numberOfYears, string login) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var yearTo = yearFrom + (numberOfYears ?? 1);
                lock (VacationsApi.Lock)
                {
                    var person = VacationsApi.Person(string.IsNullOrEmpty(login) ? user.Login : login);

                    // Vacations that are approved or confirmed, and business trips.
                    var vacations = VacationsApi.Vacations((string)person?["login"])
                        .Where(vacation => (string)vacation["type"] is "Approved" or "Confirmed")
                        .Select(vacation => ("AnnualVacation", ((DateTimeOffset)vacation["dateFrom"]).DateTime, ((DateTimeOffset)vacation["dateTill"]).DateTime));
                    var trips = (person?["trips"]?.AsArray() ?? new JsonArray())
                        .Select(trip => ("BusinessTrip", (DateTime)trip["dateFrom"], (DateTime)trip["dateTill"]));

                    return Results.Json(new JsonArray(vacations.Concat(trips)
                        .Where(item => item.Item3.Year >= yearFrom && item.Item2.Year < yearTo)
                        .OrderBy(item => item.Item2)
                        .Select(item => (JsonNode)new JsonObject { ["type"] = item.Item1, ["dateFrom"] = item.Item2, ["dateTill"] = item.Item3 })
                        .ToArray()));
                }
            });

            api.MapGet("/holidays/days-off", (HttpRequest request, int yearFrom, int yearTo) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                HashSet<string> holidays, workingWeekends;
                lock (_lock)
                {
                    holidays = (_seed["publicHolidays"]?.AsArray() ?? new JsonArray()).Select(day => (string)day).ToHashSet();
                    workingWeekends = (_seed["workingWeekends"]?.AsArray() ?? new JsonArray()).Select(day => (string)day).ToHashSet();
                }

                // Weekends and public holidays, less the weekends that are working days.
                var daysOff = new JsonArray();
                for (var day = new DateTime(yearFrom, 1, 1); day.Year <= yearTo; day = day.AddDays(1))
                {
                    var weekend = day.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday;
                    if ((weekend && !workingWeekends.Contains(day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)))
                        || holidays.Contains(day.ToString("MM-dd", CultureInfo.InvariantCulture)))
                    {
                        daysOff.Add(day);
                    }
                }

                return Results.Json(daysOff);
            });

            api.MapGet("/holidays/employees", (HttpRequest request, int yearFrom, int? numberOfYears) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var yearTo = yearFrom + (numberOfYears ?? 1);
                string[] logins;
                lock (_lock)
                {
                    logins = (_teams[user.Login]?.AsArray() ?? new JsonArray()).Select(login => (string)login).ToArray();
                }

                lock (VacationsApi.Lock)
                {
                    return Results.Json(new JsonArray(logins.Select(login =>
                    {
                        var person = VacationsApi.Person(login);
                        var stored = Api.Store.Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase));
                        return (JsonNode)new JsonObject
                        {
                            ["employee"] = new JsonObject
                            {
                                ["id"] = person?["id"]?.DeepClone() ?? 0,
                                ["login"] = login,
                                ["name"] = person?["name"]?.DeepClone() ?? stored?.Name ?? login,
                                ["job"] = person?["job"]?.DeepClone(),
                            },
                            ["vacations"] = new JsonArray(VacationsApi.Vacations(login)
                                .Where(vacation => ((DateTimeOffset)vacation["dateTill"]).Year >= yearFrom && ((DateTimeOffset)vacation["dateFrom"]).Year < yearTo)
                                .Select(vacation => vacation.DeepClone()).ToArray()),
                        };
                    }).ToArray()));
                }
            });

            api.MapPut("/holidays/employees", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                if ((await JsonNode.ParseAsync(request.Body)) is not JsonArray logins)
                {
                    return Results.BadRequest();
                }

                lock (_lock)
                {
                    _teams[user.Login] = new JsonArray(logins.Select(login => (string)login).Distinct().Select(login => (JsonNode)login).ToArray());
                }

                return Results.Json(true);
            });
        }

        #endregion
    }
}
