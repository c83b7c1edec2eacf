// Stand-in for the servers' business trips area (Blink, blink/*): trips with their route, tickets, hotels, approvers, files and report files, kept in memory from seed/blink.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class BusinessTripsApi : IArea
    {
        #region -- Fields --

        private const string DateFormat = "yyyy-MM-dd'T'HH:mm:ss";

        private static readonly object _lock = new object();

        private static JsonObject _seed;

        /// <summary>Every file by its id: name, content and the time it was added.</summary>
        private static Dictionary<string, (string Name, byte[] Content, DateTime Created)> _files;

        /// <summary>The file ids of each trip's tickets, residence and report files.</summary>
        private static Dictionary<string, (List<string> Tickets, List<string> Residence, List<string> Reports)> _tripFiles;

        private static int _nextFile;

        #endregion

        #region -- IArea --

        public void Map(RouteGroupBuilder api)
        {
            Load();

            api.MapGet("/blink/statuses", (HttpRequest request) =>
                Api.User(request) == null ? Results.Unauthorized() : Results.Json(Locked(() => _seed["statuses"].DeepClone())));

            api.MapGet("/blink/orders", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var query = request.Query;
                int.TryParse(query["offset"], out var offset);
                if (!int.TryParse(query["limit"], out var limit) || limit <= 0)
                {
                    limit = 10;
                }

                var from = DateTime.TryParse(query["dateStart"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var start) ? start : (DateTime?)null;
                var to = DateTime.TryParse(query["dateEnd"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var end) ? end : (DateTime?)null;
                var statuses = query["statusId"].Where(id => !string.IsNullOrEmpty(id)).ToList();

                lock (_lock)
                {
                    var trips = Trips(user.Login)
                        .Where(trip => statuses.Count == 0 || statuses.Contains((string)trip["status"]))
                        .Where(trip => (from == null || Day((int)trip["end"]) >= from.Value) && (to == null || Day((int)trip["start"]) <= to.Value))
                        .OrderByDescending(trip => (int)trip["start"])
                        .Skip(offset).Take(limit)
                        .Select(trip => (JsonNode)Order(trip, user.Login));
                    return Results.Json(new JsonArray(trips.ToArray()));
                }
            });

            api.MapGet("/blink/orders/nearest", (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var trip = Trips(user.Login).Where(item => (int)item["end"] >= 0 && (string)item["status"] != "st-draft")
                        .OrderBy(item => (int)item["start"]).FirstOrDefault();
                    return Results.Json(trip == null ? null : Order(trip, user.Login));
                }
            });

            api.MapGet("/blink/orders/{orderId}/approvers", (HttpRequest request, string orderId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var trip = Trips(user.Login).FirstOrDefault(item => (string)item["id"] == orderId);
                    if (trip == null)
                    {
                        return Results.NotFound();
                    }

                    return Results.Json(new JsonArray(trip["approvers"].AsArray().Select((approver, index) => (JsonNode)new JsonObject
                    {
                        ["role"] = (string)approver["role"],
                        ["fio_from"] = (string)approver["fio_from"],
                        ["fio_to"] = (string)approver["fio_to"],
                        ["status"] = (string)approver["status"],
                        ["comment"] = (string)approver["comment"],
                        ["status_date"] = approver["days"] == null ? null : Day((int)approver["days"]).AddHours(11).ToString(DateFormat),
                        ["position"] = index,
                    }).ToArray()));
                }
            });

            api.MapGet("/blink/orders/{orderId}/files", (HttpRequest request, string orderId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    if (Trips(user.Login).All(item => (string)item["id"] != orderId) || request.Query["userId"] != UserId(user.Login))
                    {
                        return Results.NotFound();
                    }

                    var files = _tripFiles[orderId];
                    return Results.Json(new JsonObject { ["tickets"] = FilesJson(files.Tickets), ["residence"] = FilesJson(files.Residence) });
                }
            });

            api.MapGet("/blink/files/{fileId}", (HttpRequest request, string fileId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var mine = Trips(user.Login).Any(trip =>
                    {
                        var files = _tripFiles[(string)trip["id"]];
                        return files.Tickets.Contains(fileId) || files.Residence.Contains(fileId) || files.Reports.Contains(fileId);
                    });
                    if (!mine || !_files.TryGetValue(fileId, out var file))
                    {
                        return Results.NotFound();
                    }

                    return Results.File(file.Content, "application/octet-stream", file.Name);
                }
            });

            api.MapGet("/blink/reports/{oebsNumber}/files", (HttpRequest request, string oebsNumber) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var trip = Trips(user.Login).FirstOrDefault(item => (string)item["oebs_number"] == oebsNumber);
                    if (trip == null || request.Query["employeeId"] != EmployeeId(user.Login))
                    {
                        return Results.NotFound();
                    }

                    return Results.Json(FilesJson(_tripFiles[(string)trip["id"]].Reports));
                }
            });

            api.MapPost("/blink/reports/{oebsId:int}/files", async (HttpRequest request, int oebsId) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                if (!request.HasFormContentType)
                {
                    return Results.BadRequest();
                }

                var form = await request.ReadFormAsync();
                var uploads = new List<(string Name, byte[] Content)>();
                foreach (var file in form.Files)
                {
                    using var memory = new MemoryStream();
                    await file.CopyToAsync(memory);
                    uploads.Add((file.FileName, memory.ToArray()));
                }

                lock (_lock)
                {
                    var trip = Trips(user.Login).FirstOrDefault(item => (int)item["oebs_id"] == oebsId);
                    if (trip == null || form["employeeId"] != EmployeeId(user.Login) || trip["can_upload"]?.GetValue<bool>() != true || uploads.Count == 0)
                    {
                        return Results.BadRequest();
                    }

                    foreach (var upload in uploads)
                    {
                        _tripFiles[(string)trip["id"]].Reports.Add(AddFile(upload.Name, upload.Content));
                    }
                }

                return Results.Json(true);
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

                _seed = Api.Seed("blink")?.AsObject() ?? new JsonObject { ["statuses"] = new JsonArray(), ["places"] = new JsonObject(), ["trips"] = new JsonArray() };
                _files = new Dictionary<string, (string, byte[], DateTime)>();
                _tripFiles = new Dictionary<string, (List<string>, List<string>, List<string>)>();
                foreach (var trip in _seed["trips"].AsArray())
                {
                    List<string> Seeded(JsonNode names) => (names?.AsArray() ?? new JsonArray())
                        .Select(name => AddFile((string)name, Encoding.UTF8.GetBytes($"{trip["trip_number"]}: {name}"))).ToList();

                    _tripFiles[(string)trip["id"]] = (Seeded(trip["files"]?["tickets"]), Seeded(trip["files"]?["residence"]), Seeded(trip["reportFiles"]));
                }
            }
        }

        private static string AddFile(string name, byte[] content)
        {
            var id = $"f-{++_nextFile}";
            _files[id] = (name, content, DateTime.Now);
            return id;
        }

        private static JsonArray FilesJson(IEnumerable<string> ids) => new JsonArray(ids.Select(id => (JsonNode)new JsonObject
        {
            ["id"] = id,
            ["name"] = _files[id].Name,
            ["created_at"] = _files[id].Created.ToString(DateFormat),
            ["size"] = _files[id].Content.Length,
        }).ToArray());

        private static IEnumerable<JsonNode> Trips(string login) => _seed["trips"].AsArray().Where(trip => (string)trip["owner"] == login);

        private static DateTime Day(int offset) => DateTime.Today.AddDays(offset);

        private static DateTime At(JsonNode dayAndTime) =>
            Day((int)dayAndTime[0]) + TimeSpan.Parse((string)dayAndTime[1], CultureInfo.InvariantCulture);

        private static string UserId(string login) => Api.Store.FindUser(login)?.Id;

        private static string EmployeeId(string login) => $"HR-{login}";

        private static JsonNode Place(string key) => _seed["places"][key]?.DeepClone();

        private static JsonObject Person(string login) => new JsonObject
        {
            ["id"] = UserId(login),
            ["login"] = login,
            ["hr_gate_employee_id"] = EmployeeId(login),
        };

        private static JsonObject Order(JsonNode trip, string login)
        {
            var route = trip["route"].AsArray().Select(place => (string)place).ToList();
            var status = _seed["statuses"].AsArray().First(item => (string)item["id"] == (string)trip["status"]);

            return new JsonObject
            {
                ["id"] = (string)trip["id"],
                ["status"] = status.DeepClone(),
                ["report_deadline"] = trip["report_deadline"] == null ? null : Day((int)trip["report_deadline"]).ToString(DateFormat),
                ["oebs_number"] = (string)trip["oebs_number"],
                ["oebs_id"] = (int)trip["oebs_id"],
                ["trip_number"] = (string)trip["trip_number"],
                ["goal"] = (string)trip["goal"],
                ["date_start"] = Day((int)trip["start"]).ToString(DateFormat),
                ["date_end"] = Day((int)trip["end"]).ToString(DateFormat),
                ["from_place"] = Place(route.First()),
                ["to_place"] = Place(route[route.Count > 2 ? route.Count - 2 : route.Count - 1]),
                ["trip_routes"] = new JsonArray(route.Zip(route.Skip(1), (from, to) => (JsonNode)new JsonObject
                {
                    ["from_place"] = Place(from),
                    ["to_place"] = Place(to),
                }).ToArray()),
                ["author"] = Person(login),
                ["process"] = (string)trip["process"],
                ["can_upload_report_files"] = trip["can_upload"]?.GetValue<bool>() == true,
                ["participants"] = new JsonArray(new JsonObject
                {
                    ["user"] = Person(login),
                    ["movements"] = new JsonArray(trip["movements"].AsArray().Select((movement, index) => (JsonNode)new JsonObject
                    {
                        ["id"] = $"{trip["id"]}-m{index + 1}",
                        ["position"] = index,
                        ["status"] = movement["expected"]?.GetValue<bool>() == true ? "Оформляется" : "Оформлен",
                        ["from"] = Place((string)movement["from"]),
                        ["to"] = Place((string)movement["to"]),
                        ["payment"] = new JsonObject
                        {
                            ["transport_name"] = (string)movement["transport"],
                            ["tickets_expected"] = movement["expected"]?.GetValue<bool>() == true,
                            ["ticket"] = new JsonObject
                            {
                                ["info"] = new JsonObject
                                {
                                    ["carrier"] = (string)movement["carrier"],
                                    ["flight_num"] = (string)movement["flight_num"],
                                    ["train_num"] = (string)movement["train_num"],
                                    ["departure_date"] = At(movement["dep"]).ToString(DateFormat),
                                    ["arrival_date"] = At(movement["arr"]).ToString(DateFormat),
                                    ["price"] = (string)movement["price"],
                                    ["transport_class"] = (string)movement["class"],
                                },
                            },
                        },
                    }).ToArray()),
                    ["hotels"] = new JsonArray(trip["hotels"].AsArray().Select((hotel, index) => (JsonNode)new JsonObject
                    {
                        ["position"] = index,
                        ["status"] = "Забронировано",
                        ["date_in"] = Day((int)hotel["in"]).AddHours(14).ToString(DateFormat),
                        ["date_out"] = Day((int)hotel["out"]).AddHours(12).ToString(DateFormat),
                        ["city"] = Place((string)hotel["city"]),
                        ["payment_company"] = new JsonObject
                        {
                            ["hotel_name"] = (string)hotel["hotel"],
                            ["price"] = (string)hotel["price"],
                            ["comment"] = (string)hotel["comment"],
                        },
                    }).ToArray()),
                }),
            };
        }

        #endregion
    }
}
