// Stand-in for the servers' vacation documents (BpmLogic, bpm/vacations/nearest, to-sign, details, revoke): the user's vacations, signed and revoked.
using System;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class VacationsApi : IArea
    {
        #region -- State --

        /// <summary>Guards People, which HolidaysApi reads too.</summary>
        public static readonly object Lock = new object();

        /// <summary>The people of seed/hr.json with their vacations and trips.</summary>
        public static JsonArray People = new JsonArray();

        #endregion

        #region -- IArea implementation --

        public void Map(RouteGroupBuilder api)
        {
            lock (Lock)
            {
                People = Api.Seed("hr")?["people"]?.DeepClone().AsArray() ?? new JsonArray();
            }

            api.MapGet("/bpm/vacations/to-sign", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (Lock)
                {
                    return Results.Json(new JsonArray(Vacations(user.Login)
                        .OrderBy(vacation => (DateTimeOffset)vacation["dateFrom"])
                        .Select(vacation => vacation.DeepClone()).ToArray()));
                }
            });

            api.MapGet("/bpm/vacations/nearest", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (Lock)
                {
                    return Results.Json(Vacations(user.Login)
                        .Where(vacation => ((DateTimeOffset)vacation["dateTill"]).Date >= DateTime.Today)
                        .OrderBy(vacation => (DateTimeOffset)vacation["dateFrom"])
                        .FirstOrDefault()?.DeepClone());
                }
            });

            api.MapGet("/bpm/vacations/details/{vacationId:int}", (HttpRequest request, int vacationId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (Lock)
                {
                    var person = Person(user.Login);
                    var vacation = Vacations(user.Login).FirstOrDefault(item => (int)item["id"] == vacationId);
                    if (vacation == null)
                    {
                        return Results.NotFound();
                    }

                    var order = $"{person["name"]}: {(DateTimeOffset)vacation["dateFrom"]:dd.MM.yyyy} - {(DateTimeOffset)vacation["dateTill"]:dd.MM.yyyy}, {vacation["type"]}";
                    return Results.Json(new JsonObject
                    {
                        ["employee_id"] = person["id"]?.DeepClone(),
                        ["vacation_id"] = vacationId,
                        ["order"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(order)),
                    });
                }
            });

            api.MapPut("/bpm/vacations/to-sign/{vacationId:int}", (HttpRequest request, int vacationId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                // Signing sends the order for approval; confirming sends the vacation to the HR system.
                return Change(user.Login, vacationId, type => type switch
                {
                    "AvailableToSign" or "AvailableToSignWithHr" or "AvailableToSignWithVicePresident" => "StillApproving",
                    "AvailableToConfirm" => "StillConfirming",
                    _ => null,
                });
            });

            api.MapPut("/bpm/vacations/revoke/{vacationId:int}", (HttpRequest request, int vacationId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                // A revoked order can be signed again.
                return Change(user.Login, vacationId, type => type == "StillApproving" ? "AvailableToSign" : null);
            });
        }

        #endregion

        #region -- Public helpers --

        /// <summary>The person of a login, or null (call under Lock).</summary>
        public static JsonNode Person(string login) =>
            People.FirstOrDefault(person => string.Equals((string)person["login"], login, StringComparison.OrdinalIgnoreCase));

        /// <summary>The vacations of a login (call under Lock).</summary>
        public static JsonNode[] Vacations(string login) =>
            Person(login)?["vacations"]?.AsArray().ToArray() ?? Array.Empty<JsonNode>();

        #endregion

        #region -- Private helpers --

        private static IResult Change(string login, int vacationId, Func<string, string> next)
        {
            lock (Lock)
            {
                var vacation = Vacations(login).FirstOrDefault(item => (int)item["id"] == vacationId);
                if (vacation == null)
                {
                    return Results.NotFound();
                }

                var type = next((string)vacation["type"]);
                if (type == null)
                {
                    return Results.BadRequest();
                }

                vacation["type"] = type;
                return Results.Json(true);
            }
        }

        #endregion
    }
}
