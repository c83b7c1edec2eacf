// Stand-in for the servers' directory area: directory/* (companies, departments, staff, cards, photos, vCard), favorites, birthdays, the caller ID's phone base and tracking.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using QRCoder;

namespace Backend
{
    public sealed class DirectoryApi : IArea
    {
        #region -- Fields --

        private const int SearchPageSize = 8;

        private static readonly object _lock = new object();
        private static readonly JsonNode _seed = Api.Seed("directory");
        private static readonly List<Department> _departments = _seed["departments"].AsArray()
            .Select(d => new Department((int)d["id"], (int?)d["parentId"], (string)d["name"], (string)d["managerLogin"])).ToList();
        private static readonly List<Person> _staff = _seed["staff"].AsArray()
            .Select(p => new Person(p.AsObject(), DateTime.UtcNow)).OrderBy(p => p.Name).ToList();
        private static readonly Dictionary<string, List<string>> _favorites = Lists("favorites");
        private static readonly Dictionary<string, List<string>> _birthdays = Lists("birthdays");

        /// <summary>The events the app tracked, with the login that sent each.</summary>
        public static readonly List<(string Login, string Name, string Type, string Body)> TrackedEvents = new List<(string, string, string, string)>();

        #endregion

        #region -- Directory (used by other areas too) --

        public sealed record Department(int Id, int? ParentId, string Name, string ManagerLogin);

        public sealed class Person
        {
            public Person(JsonObject seed, DateTime updated)
            {
                Seed = seed;
                Updated = updated;
            }

            public JsonObject Seed { get; }

            public DateTime Updated { get; }

            public int Id => (int)Seed["id"];

            public string Login => (string)Seed["login"];

            public string Name => $"{Seed["firstName"]} {Seed["lastName"]}";

            public string FullName => $"{Seed["lastName"]} {Seed["firstName"]} {Seed["middleName"]}";

            public string Job => (string)Seed["job"];

            public int DepartmentId => (int)Seed["departmentId"];

            public string Email => Login + "@corp.example";

            public string this[string field] => Seed[field]?.ToString();
        }

        /// <summary>A person of the directory by login, or null.</summary>
        public static Person Find(string login)
        {
            lock (_lock)
            {
                return _staff.FirstOrDefault(p => string.Equals(p.Login, login, StringComparison.OrdinalIgnoreCase));
            }
        }

        public static IReadOnlyList<Person> Staff
        {
            get
            {
                lock (_lock)
                {
                    return _staff.ToList();
                }
            }
        }

        /// <summary>The department and its parents up to the company, the department first.</summary>
        public static List<Department> Tree(int departmentId)
        {
            var tree = new List<Department>();
            for (var department = _departments.FirstOrDefault(d => d.Id == departmentId); department != null;
                 department = _departments.FirstOrDefault(d => d.Id == department.ParentId))
            {
                tree.Add(department);
            }

            return tree;
        }

        public static Department Company(Person person) => Tree(person.DepartmentId).LastOrDefault();

        /// <summary>The person's manager: the head of their department, or of the one above when they head it themselves.</summary>
        public static Person Manager(Person person) => Tree(person.DepartmentId)
            .Select(d => Find(d.ManagerLogin))
            .FirstOrDefault(m => m != null && m.Login != person.Login);

        /// <summary>The people whose manager the person is.</summary>
        public static IEnumerable<Person> Subordinates(Person person) => Staff.Where(p => Manager(p)?.Login == person.Login);

        /// <summary>Every user-details field of the person (GraphQL user_details and REST userdetails read from it).</summary>
        public static JsonObject Details(Person person, string apiBase)
        {
            var department = _departments.First(d => d.Id == person.DepartmentId);
            var company = Company(person);
            return new JsonObject
            {
                ["id"] = person.Id, ["domain"] = "CORP", ["login"] = person.Login, ["image"] = null,
                ["imageUrl"] = $"{apiBase}directory/users/images/{person.Login}",
                ["name"] = person.Name, ["fullName"] = person.FullName, ["job"] = person.Job,
                ["firstName"] = person["firstName"], ["middleName"] = person["middleName"], ["lastName"] = person["lastName"],
                ["email"] = person.Email, ["phone"] = person["phone"], ["intPhone"] = person["intPhone"],
                ["otherPhones"] = person["otherPhones"], ["fullIntPhone"] = $"{person["phone"]} ext. {person["intPhone"]}",
                ["oebsId"] = person.Id.ToString(), ["bpmOebsId"] = person.Id.ToString(),
                ["address"] = person["address"], ["birthday"] = person["birthday"], ["tableNumber"] = person["tableNumber"],
                ["isMain"] = true, ["productMember"] = person["productMember"],
                ["manager"] = Manager(person) is { } manager ? BaseUser(manager) : null,
                ["funcManager"] = null,
                ["assistants"] = new JsonArray(),
                ["department"] = DepartmentNode(department),
                ["company"] = DepartmentNode(company),
                ["departmentsTree"] = new JsonArray(Tree(person.DepartmentId).Select(d => (JsonNode)DepartmentNode(d)).ToArray()),
                ["subordinates"] = new JsonArray(Subordinates(person).Select(s => (JsonNode)BaseUser(s, ("isFunctional", false))).ToArray()),
                ["accounts"] = new JsonArray(),
            };
        }

        /// <summary>The REST shape of a person (directory/userdetails, GetUsersInCompany).</summary>
        public static JsonObject RestUser(Person person)
        {
            var manager = Manager(person);
            return BaseUser(person,
                ("fullName", person.FullName), ("department", _departments.First(d => d.Id == person.DepartmentId).Name),
                ("department_Id", person.DepartmentId.ToString()), ("email", person.Email), ("phone", person["phone"]),
                ("intPhone", person["intPhone"]), ("manager_Name", manager?.Name), ("manager_Login", manager?.Login),
                ("address", person["address"]), ("birthday", person["birthday"]), ("table_Number", person["tableNumber"]),
                ("is_Main", true), ("oebs_Id", person.Id.ToString()), ("productMember", person["productMember"]),
                ("assistants", new JsonArray()), ("accounts", new JsonArray(person.Login)), ("departments", new JsonArray()),
                ("manager", manager == null ? null : BaseUser(manager)));
        }

        public static JsonObject BaseUser(Person person, params (string Name, JsonNode Value)[] more)
        {
            var user = new JsonObject
            {
                ["id"] = person.Id, ["domain"] = "CORP", ["login"] = person.Login, ["image"] = null,
                ["name"] = person.Name, ["job"] = person.Job,
            };
            foreach (var (name, value) in more)
            {
                user[name] = value;
            }

            return user;
        }

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            #region -- Companies and departments --

            api.MapGet("/directory/GetCompanyByLogin", (HttpRequest request, string login) => Answer(request, user =>
                Find(login ?? user.Login) is { } person ? new JsonArray(DepartmentModel(Company(person))) : new JsonArray()));

            api.MapGet("/directory/GetOtherCompaniesByLogin", (HttpRequest request, string login) => Answer(request, user =>
            {
                var own = Find(login ?? user.Login) is { } person ? Company(person)?.Id : null;
                return Models(_departments.Where(d => d.ParentId == null && d.Id != own));
            }));

            api.MapGet("/directory/DepartmentsInDepartment", (HttpRequest request, int? departmentId) => Answer(request, _ =>
                Models(_departments.Where(d => d.ParentId == departmentId))));

            api.MapGet("/directory/DepartmentTree", (HttpRequest request, int departmentId) => Answer(request, _ =>
                Models(Tree(departmentId))));

            api.MapGet("/directory/UserDepartmentsTree", (HttpRequest request, string login) => Answer(request, user =>
                Find(login ?? user.Login) is { } person ? Models(Tree(person.DepartmentId)) : new JsonArray()));

            api.MapGet("/directory/DepartmentManager", (HttpRequest request, int departmentId) => Answer(request, _ =>
            {
                var manager = Find(_departments.FirstOrDefault(d => d.Id == departmentId)?.ManagerLogin);
                return manager == null ? null : new JsonObject
                {
                    ["login"] = manager.Login, ["name"] = manager.Name, ["phone"] = manager["phone"], ["job"] = manager.Job, ["image"] = null,
                };
            }));

            api.MapGet("/directory/UsersInDepartment", (HttpRequest request, int departmentId) => Answer(request, _ =>
            {
                var managerLogin = _departments.FirstOrDefault(d => d.Id == departmentId)?.ManagerLogin;
                return new JsonArray(Staff.Where(p => p.DepartmentId == departmentId && p.Login != managerLogin)
                    .Select(p => (JsonNode)Lite(p, p.Id)).ToArray());
            }));

            api.MapGet("/directory/GetUsersInCompany", (HttpRequest request, string login, int pageSize, int page) => Answer(request, user =>
                new JsonArray(InCompany(login ?? user.Login).Skip(Math.Max(page - 1, 0) * pageSize).Take(pageSize)
                    .Select(p => (JsonNode)RestUser(p)).ToArray())));

            api.MapGet("/directory/GetCountUsersInCompany", (HttpRequest request, string login) => Answer(request, user =>
                JsonValue.Create(InCompany(login ?? user.Login).Count())));

            #endregion

            #region -- Search --

            api.MapPost("/directory/SearchUsers2", async (HttpRequest request) =>
            {
                var search = await JsonNode.ParseAsync(request.Body);
                return Answer(request, _ => new JsonArray(Matches(search).Select((p, i) => (p, order: i + 1))
                    .Where(m => m.order > ((int?)search?["key"] ?? (int?)search?["Key"] ?? 0)).Take(SearchPageSize)
                    .Select(m => (JsonNode)Lite(m.p, m.order)).ToArray()));
            });

            api.MapPost("/directory/search", async (HttpRequest request) =>
            {
                var search = await JsonNode.ParseAsync(request.Body);
                return Answer(request, _ =>
                {
                    var key = (int?)search?["key"] ?? (int?)search?["Key"] ?? 0;
                    var text = Text(search);
                    var under = Under(search);
                    // Departments come first, then people; Order runs over both and pages by the last one shown.
                    var departments = _departments.Where(d => under(d.Id) && Contains(d.Name, text))
                        .Select(d => (node: (JsonNode)DepartmentSearch(d), isUser: false));
                    var people = Matches(search).Select(p => (node: (JsonNode)Lite(p, 0), isUser: true));
                    var page = departments.Concat(people).Select((m, i) => (m.node, m.isUser, order: i + 1))
                        .Where(m => m.order > key).Take(SearchPageSize).ToList();
                    foreach (var (node, isUser, order) in page)
                    {
                        node[isUser ? "id" : "order"] = order;
                    }

                    return new JsonObject
                    {
                        ["users"] = new JsonArray(page.Where(m => m.isUser).Select(m => m.node).ToArray()),
                        ["departments"] = new JsonArray(page.Where(m => !m.isUser).Select(m => m.node).ToArray()),
                    };
                });
            });

            api.MapGet("/directory/SearchUsersQuick", (HttpRequest request, string search, int key = -1) => Answer(request, _ =>
                new JsonArray(Staff.Where(p => Contains(p.Name, search) || Contains(p.Login, search))
                    .Where(p => p.Id > key).Take(SearchPageSize).Select(p => (JsonNode)Lite(p, p.Id)).ToArray())));

            #endregion

            #region -- People --

            api.MapGet("/directory/userdetails", (HttpRequest request, string login) => Answer(request, user =>
                Find(string.IsNullOrEmpty(login) ? user.Login : login) is { } person ? RestUser(person) : null));

            api.MapGet("/directory/userdetailslite", (HttpRequest request, string login) => Answer(request, user =>
                Find(string.IsNullOrEmpty(login) ? user.Login : login) is { } person ? RestUser(person) : null));

            api.MapGet("/directory/subordinates", (HttpRequest request, string login) => Answer(request, user =>
                Find(login ?? user.Login) is { } person
                    ? new JsonArray(Subordinates(person).Select(s => (JsonNode)BaseUser(s, ("isFunctional", false))).ToArray())
                    : new JsonArray()));

            api.MapGet("/directory/subordinates-with-subordinates-quantity", (HttpRequest request, string login) => Answer(request, user =>
                Find(login ?? user.Login) is { } person
                    ? new JsonArray(Subordinates(person).Select(s => (JsonNode)BaseUser(s, ("subordinatesQuantity", Subordinates(s).Count()))).ToArray())
                    : new JsonArray()));

            api.MapGet("/directory/users/images/{login}", (HttpRequest request, string login) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                return Find(login) is { } person ? Results.File(Png.Solid(person["color"]), "image/png") : Results.NotFound();
            });

            api.MapGet("/directory/users/vcard", (HttpRequest request, string login) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                return Find(string.IsNullOrEmpty(login) ? user.Login : login) is { } person
                    ? Results.Text(VCard(person), "text/vcard", Encoding.UTF8)
                    : Results.NotFound();
            });

            api.MapGet("/directory/users/vcard-qr", (HttpRequest request, string login) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                if (Find(string.IsNullOrEmpty(login) ? user.Login : login) is not { } person)
                {
                    return Results.NotFound();
                }

                using var generator = new QRCodeGenerator();
                using var data = generator.CreateQrCode(VCard(person), QRCodeGenerator.ECCLevel.M);
                return Results.File(new PngByteQRCode(data).GetGraphic(8), "image/png");
            });

            #endregion

            #region -- Favourites --

            api.MapGet("/favorites", (HttpRequest request, string searchText) => Answer(request, user =>
                Logins(Of(_favorites, user.Login).Where(login => string.IsNullOrWhiteSpace(searchText)
                    || Find(login) is { } p && (Contains(p.Name, searchText) || Contains(p.Login, searchText))))));

            api.MapPost("/favorites", async (HttpRequest request) =>
            {
                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                return Answer(request, user =>
                {
                    var list = Of(_favorites, user.Login);
                    list.Clear();
                    list.AddRange((form?["favoriteLogins"].Select(l => l) ?? Enumerable.Empty<string>()).Where(l => Find(l) != null).Distinct());
                    return Logins(list);
                });
            });

            api.MapPost("/favorites/toggle", async (HttpRequest request) =>
            {
                var form = await Api.ReadParametersAsync(request);
                return Answer(request, user => Logins(Toggle(user.Login, form("favoriteLogin"))));
            });

            api.MapPost("/directory/favoriteaddordelete", async (HttpRequest request) =>
            {
                var form = await Api.ReadParametersAsync(request);
                return Answer(request, user =>
                {
                    var login = form("favorite");
                    return new JsonObject { ["response"] = Toggle(user.Login, login).Contains(login) ? "added" : "deleted" };
                });
            });

            api.MapGet("/directory/favoriteslist", (HttpRequest request) => Answer(request, user =>
                new JsonArray(Of(_favorites, user.Login).Select(f => (JsonNode)new JsonObject { ["login"] = user.Login, ["favorite"] = f }).ToArray())));

            #endregion

            #region -- Birthdays --

            api.MapGet("/birthdays", (HttpRequest request) => Answer(request, user =>
            {
                var today = DateTime.Today;
                return new JsonArray(Of(_birthdays, user.Login).Select(Find).Where(p => p != null)
                    .Select(p => (person: p, next: NextBirthday(p["birthday"], today)))
                    .Where(b => b.next != null).OrderBy(b => b.next)
                    .Select(b => (JsonNode)new JsonObject
                    {
                        ["employeeLogin"] = b.person.Login, ["day"] = b.next.Value.Day, ["month"] = b.next.Value.Month,
                        ["nextBirthday"] = b.next.Value.ToString("yyyy-MM-dd'T'00:00:00"),
                    }).ToArray());
            }));

            api.MapPut("/birthdays", async (HttpRequest request) =>
            {
                var logins = (await JsonNode.ParseAsync(request.Body))?.AsArray().Select(l => (string)l).ToList();
                return Answer(request, user =>
                {
                    var list = Of(_birthdays, user.Login);
                    list.Clear();
                    list.AddRange((logins ?? new List<string>()).Where(l => Find(l) != null).Distinct());
                    return Logins(list);
                });
            });

            api.MapGet("/birthdays/suggestions", (HttpRequest request) => Answer(request, user =>
            {
                var me = Find(user.Login);
                var groups = new JsonArray();
                if (me != null)
                {
                    var department = _departments.First(d => d.Id == me.DepartmentId);
                    groups.Add(new JsonObject
                    {
                        ["name"] = department.Name,
                        ["employeeLogins"] = Logins(Staff.Where(p => p.DepartmentId == me.DepartmentId && p.Login != me.Login).Select(p => p.Login)),
                    });
                    if (Manager(me) is { } manager)
                    {
                        groups.Add(new JsonObject
                        {
                            ["name"] = manager.Name,
                            ["employeeLogins"] = Logins(new[] { manager.Login }.Concat(Subordinates(manager).Select(p => p.Login)).Where(l => l != me.Login)),
                        });
                    }
                }

                return groups;
            }));

            #endregion

            #region -- Caller ID and tracking --

            api.MapGet("/mobile-application/users-phones", (HttpRequest request, DateTime? startUpdateDate) => Answer(request, _ =>
                new JsonArray(Staff.Where(p => startUpdateDate == null || p.Updated > startUpdateDate.Value.ToUniversalTime())
                    .Select(p => (JsonNode)new JsonObject
                    {
                        ["id"] = p.Id, ["uniqueKey"] = p.Login, ["login"] = p.Login, ["name"] = p.Name, ["job"] = p.Job,
                        ["phones"] = new JsonArray(p["phone"], p["otherPhones"]), ["intPhones"] = new JsonArray(p["intPhone"]),
                        ["companyId"] = Company(p)?.Id, ["company"] = Company(p)?.Name,
                    }).ToArray())));

            api.MapPost("/tracking/events", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                // The name and type come as form fields beside the event's JSON part.
                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                var fields = await Api.ReadParametersAsync(request);
                var body = form?.Keys.Where(k => k is not ("eventName" or "eventType" or "message")).Select(k => form[k].ToString()).FirstOrDefault()
                    ?? await new StreamReader(request.Body).ReadToEndAsync();
                lock (TrackedEvents)
                {
                    TrackedEvents.Add((user.Login, fields("eventName"), fields("eventType"), body));
                }

                return Results.Ok();
            });

            #endregion
        }

        #region -- Private helpers --

        private static Dictionary<string, List<string>> Lists(string name) => _seed[name].AsObject()
            .ToDictionary(pair => pair.Key, pair => pair.Value.AsArray().Select(l => (string)l).ToList(), StringComparer.OrdinalIgnoreCase);

        private static List<string> Of(Dictionary<string, List<string>> lists, string login)
        {
            if (!lists.TryGetValue(login, out var list))
            {
                lists[login] = list = new List<string>();
            }

            return list;
        }

        private static List<string> Toggle(string login, string favorite)
        {
            var list = Of(_favorites, login);
            if (!list.Remove(favorite) && Find(favorite) != null)
            {
                list.Add(favorite);
            }

            return list;
        }

        /// <summary>Runs the answer under the area's lock for a signed-in user; null becomes 404.</summary>
        private static IResult Answer(HttpRequest request, Func<User, JsonNode> answer)
        {
            var user = Api.User(request);
            if (user == null)
            {
                return Results.Unauthorized();
            }

            JsonNode result;
            lock (_lock)
            {
                result = answer(user);
            }

            return result == null ? Results.NotFound() : Results.Content(result.ToJsonString(), "application/json");
        }

        private static JsonArray Logins(IEnumerable<string> logins) => new JsonArray(logins.Select(l => (JsonNode)l).ToArray());

        private static JsonArray Models(IEnumerable<Department> departments) =>
            new JsonArray(departments.Select(d => (JsonNode)DepartmentModel(d)).ToArray());

        private static JsonObject DepartmentModel(Department department) => new JsonObject
        {
            ["id"] = department.Id, ["alt_Parent_Id"] = department.ParentId, ["name"] = department.Name,
            ["managerLogin"] = department.ManagerLogin, ["manager_Name"] = Find(department.ManagerLogin)?.Name,
        };

        private static JsonObject DepartmentNode(Department department) => department == null ? null : new JsonObject
        {
            ["id"] = department.Id, ["parentId"] = department.ParentId ?? 0, ["name"] = department.Name,
            ["manager"] = Find(department.ManagerLogin) is { } manager ? BaseUser(manager) : null,
        };

        private static JsonObject DepartmentSearch(Department department)
        {
            var tree = Tree(department.Id);
            return new JsonObject
            {
                ["name"] = department.Name, ["cName"] = department.Name, ["departmentId"] = department.Id,
                ["parentDepartmentName"] = tree.Skip(1).FirstOrDefault()?.Name, ["rootDepartmentName"] = tree.Last().Name,
                ["anyIntermediateDepartments"] = tree.Count > 3, ["altParentId"] = department.ParentId, ["parentId"] = department.ParentId,
                ["managerName"] = Find(department.ManagerLogin)?.Name,
            };
        }

        private static JsonObject Lite(Person person, int id) => new JsonObject
        {
            ["id"] = id, ["login"] = person.Login, ["image"] = null, ["name"] = person.Name, ["job"] = person.Job,
            ["productMember"] = person["productMember"], ["email"] = person.Email, ["phone"] = person["phone"], ["intPhone"] = person["intPhone"],
        };

        private static IEnumerable<Person> InCompany(string login)
        {
            var company = Find(login) is { } person ? Company(person)?.Id : null;
            return Staff.Where(p => Company(p)?.Id == company);
        }

        private static string Text(JsonNode search) => ((string)search?["search"] ?? (string)search?["Search"] ?? "").Trim();

        /// <summary>Whether a department lies under the searched one (0 or less, or none: the whole directory).</summary>
        private static Func<int, bool> Under(JsonNode search)
        {
            var root = (int?)search?["departmentId"] ?? (int?)search?["DepartmentId"] ?? -1;
            return id => root <= 0 || Tree(id).Any(d => d.Id == root);
        }

        /// <summary>People whose name, login, e-mail or phones hold every word of the search.</summary>
        private static IEnumerable<Person> Matches(JsonNode search)
        {
            var text = Text(search);
            var under = Under(search);
            return _staff.Where(p => under(p.DepartmentId) && text.Split(' ', StringSplitOptions.RemoveEmptyEntries).All(word =>
                Contains(p.FullName, word) || Contains(p.Login, word) || Contains(p["phone"], word) || Contains(p["intPhone"], word)));
        }

        private static bool Contains(string value, string text) =>
            !string.IsNullOrWhiteSpace(text) && value?.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase) == true;

        private static DateTime? NextBirthday(string birthday, DateTime today)
        {
            if (!DateTime.TryParseExact(birthday + ".2000", "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out var date))
            {
                return null;
            }

            var next = new DateTime(today.Year, date.Month, Math.Min(date.Day, DateTime.DaysInMonth(today.Year, date.Month)));
            return next < today ? next.AddYears(1) : next;
        }

        private static string VCard(Person person) => string.Join("\r\n",
            "BEGIN:VCARD", "VERSION:3.0",
            $"N:{person["lastName"]};{person["firstName"]};{person["middleName"]};;",
            $"FN:{person.Name}",
            $"ORG:{Company(person)?.Name};{_departments.First(d => d.Id == person.DepartmentId).Name}",
            $"TITLE:{person.Job}",
            $"TEL;TYPE=WORK,VOICE:{person["phone"]}",
            $"TEL;TYPE=CELL:{person["otherPhones"]}",
            $"EMAIL;TYPE=INTERNET:{person.Email}",
            $"ADR;TYPE=WORK:;;{person["address"]};;;;",
            "END:VCARD");

        #endregion

        /// <summary>A photo stand-in: a small PNG of one colour.</summary>
        private static class Png
        {
            public static byte[] Solid(string color)
            {
                const int size = 32;
                var rgb = Convert.FromHexString((color ?? "#9e9e9e").TrimStart('#'));
                var raw = new byte[size * (size * 3 + 1)];
                for (var y = 0; y < size; y++)
                {
                    for (var x = 0; x < size; x++)
                    {
                        Array.Copy(rgb, 0, raw, y * (size * 3 + 1) + 1 + x * 3, 3);
                    }
                }

                using var idat = new MemoryStream();
                using (var zlib = new ZLibStream(idat, CompressionLevel.Optimal, true))
                {
                    zlib.Write(raw);
                }

                using var png = new MemoryStream();
                png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
                Chunk(png, "IHDR", new byte[] { 0, 0, 0, size, 0, 0, 0, size, 8, 2, 0, 0, 0 });
                Chunk(png, "IDAT", idat.ToArray());
                Chunk(png, "IEND", Array.Empty<byte>());
                return png.ToArray();
            }

            private static void Chunk(Stream png, string type, byte[] data)
            {
                var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
                png.Write(BigEndian((uint)data.Length));
                png.Write(body);
                var crc = 0xFFFFFFFFu;
                foreach (var b in body)
                {
                    crc ^= b;
                    for (var k = 0; k < 8; k++)
                    {
                        crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
                    }
                }

                png.Write(BigEndian(crc ^ 0xFFFFFFFFu));
            }

            private static byte[] BigEndian(uint value) => new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}
