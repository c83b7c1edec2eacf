// Stand-in for the servers' Universal Gateway area (universal-gateway/*, UniversalGatewayLogic): document packages, their block history, vendors, contracts, employees and my registered package documents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class UniversalGatewayApi : IArea
    {
        #region -- State --

        private static readonly object _gate = new object();
        private static readonly JsonObject _seed = Api.Seed("gateway")?.AsObject() ?? new JsonObject();
        private static readonly List<JsonObject> _vendors = List("vendors");
        private static readonly List<JsonObject> _contracts = List("contracts");
        private static readonly List<JsonObject> _employees = List("employees");
        private static readonly List<JsonObject> _packages = List("documentPackages");
        private static readonly List<JsonObject> _packageDocuments = List("packageDocuments");

        /// <summary>The packages deleted so far, with who deleted them and why.</summary>
        private static readonly List<(string Login, JsonObject Package, string Comment)> _deleted = new List<(string, JsonObject, string)>();

        private static List<JsonObject> List(string name) =>
            (_seed[name] as JsonArray)?.Select(item => item.DeepClone().AsObject()).ToList() ?? new List<JsonObject>();

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            var gateway = api.MapGroup("/universal-gateway");

            // The service is open to those whose access list has the gateway on.
            gateway.MapGet("/accessibility", (HttpRequest request) =>
            {
                var user = Api.User(request);
                return user == null ? Results.Unauthorized() : Results.Json(user.AccessList["universalGatewayEnabled"]?.GetValue<bool>() == true);
            });

            #region -- Document packages --

            // Quick search: the text in the package's ids, contract, vendor (name or INN) or operator.
            gateway.MapGet("/document-packages", (HttpRequest request) => Api.WithUser(request, _gate, login =>
            {
                var query = request.Query["query"].ToString().Trim();
                var found = _packages.Where(package => new[]
                {
                    (string)package["id"], (string)package["ucmPackageId"], (string)Contract(package)?["number"], (string)Vendor(package)?["name"],
                    (string)Vendor(package)?["inn"], (string)Employee((string)package["operator"])?["name"],
                }.Any(field => Has(field, query)));
                return Results.Json(Page(found, Int(request.Query["page"], 1), Int(request.Query["perPage"], 20), login));
            }));

            gateway.MapPost("/document-packages/advanced-search", async (HttpRequest request) =>
            {
                var body = await JsonNode.ParseAsync(request.Body);
                return Api.WithUser(request, _gate, login =>
                {
                    if (body is not JsonObject search)
                    {
                        return Results.BadRequest();
                    }

                    int? contractId = (int?)Field(search, "contractId"), vendorId = (int?)Field(search, "vendorId"), responsibleId = (int?)Field(search, "responsibleEmployeeId");
                    var ucmPackageId = ((string)Field(search, "ucmPackageId"))?.Trim();
                    DateTime? from = (DateTime?)Field(search, "scanFrom"), till = (DateTime?)Field(search, "scanTill");
                    var found = _packages.Where(package =>
                        (contractId == null || (int)package["contractId"] == contractId)
                        && (vendorId == null || (int)package["vendorId"] == vendorId)
                        && (string.IsNullOrEmpty(ucmPackageId) || Has((string)package["ucmPackageId"], ucmPackageId))
                        && (from == null || ((DateTime)package["scannedAt"]).Date >= from.Value.Date)
                        && (till == null || ((DateTime)package["scannedAt"]).Date <= till.Value.Date)
                        && (responsibleId == null || (int?)Employee((string)package["responsible"])?["id"] == responsibleId)
                        && ((bool?)Field(search, "isBlocked") != true || (bool)package["isBlocked"])
                        && ((bool?)Field(search, "isPrivateBlock") != true || (bool)package["isPrivateBlock"]));
                    return Results.Json(Page(found, (int?)Field(search, "page") ?? 1, (int?)Field(search, "perPage") ?? 20, login));
                });
            });

            gateway.MapGet("/document-packages/{id}", (HttpRequest request, string id) => Api.WithUser(request, _gate, _ =>
                Find(id) is { } package
                    ? Results.Json(new JsonObject
                    {
                        ["blockHistoryItems"] = package["blockHistoryItems"]?.DeepClone() ?? new JsonArray(),
                        ["documentActions"] = package["documentActions"]?.DeepClone() ?? new JsonArray(),
                    })
                    : Results.NotFound()));

            // The fix of a block confirmed with the user's comment: the block is lifted and both histories tell so.
            gateway.MapPut("/document-packages/{id}/unblock", async (HttpRequest request, string id) =>
            {
                var comment = await CommentAsync(request);
                return Api.WithUser(request, _gate, login =>
                {
                    if (Find(id) is not { } package)
                    {
                        return Results.NotFound();
                    }

                    if (string.IsNullOrWhiteSpace(comment) || !(bool)package["isBlocked"])
                    {
                        return Results.BadRequest();
                    }

                    var now = DateTime.Now;
                    package["isBlocked"] = false;
                    package["isPrivateBlock"] = false;
                    package["status"] = "Block lifted";
                    foreach (var action in package["documentActions"].AsArray())
                    {
                        action["hasBlockHistory"] = false;
                    }

                    package["documentActions"].AsArray().Add(new JsonObject { ["name"] = "Block lifted", ["date"] = now, ["hasBlockHistory"] = false });
                    package["blockHistoryItems"].AsArray().Add(new JsonObject
                    {
                        ["status"] = "Unblocked", ["type"] = "Block lifted", ["user"] = (string)Employee(login)?["name"] ?? login, ["date"] = now,
                        ["hasNotification"] = true, ["comment"] = comment,
                    });
                    return Results.Json(true);
                });
            });

            gateway.MapDelete("/document-packages/{id}", async (HttpRequest request, string id) =>
            {
                var comment = await CommentAsync(request);
                return Api.WithUser(request, _gate, login =>
                {
                    if (Find(id) is not { } package)
                    {
                        return Results.NotFound();
                    }

                    if (!CanDelete(package, login))
                    {
                        return Results.StatusCode(StatusCodes.Status403Forbidden);
                    }

                    if (string.IsNullOrWhiteSpace(comment))
                    {
                        return Results.BadRequest();
                    }

                    _packages.Remove(package);
                    _deleted.Add((login, package, comment));
                    return Results.Json(true);
                });
            });

            #endregion

            #region -- Vendors, contracts, employees --

            // Each of the three texts that is given matches its own field; with none, every vendor.
            gateway.MapGet("/vendors", (HttpRequest request) => Api.WithUser(request, _gate, _ =>
            {
                var texts = new[] { ("name", request.Query["query"].ToString()), ("number", request.Query["numberQuery"].ToString()), ("inn", request.Query["innQuery"].ToString()) }
                    .Where(text => !string.IsNullOrWhiteSpace(text.Item2)).ToArray();
                var found = _vendors.Where(vendor => texts.Length == 0 || texts.Any(text => Has((string)vendor[text.Item1], text.Item2.Trim())));
                return Results.Json(Slice(found, Int(request.Query["page"], 1), Int(request.Query["perPage"], 20))
                    .Select(vendor => new { id = (int)vendor["id"], name = (string)vendor["name"], number = (string)vendor["number"], inn = (string)vendor["inn"] }));
            }));

            // The vendor's contracts (an empty vendorId: any vendor's), by number, organisation or type.
            gateway.MapGet("/contracts", (HttpRequest request) => Api.WithUser(request, _gate, _ =>
            {
                var query = request.Query["query"].ToString().Trim();
                var vendorId = int.TryParse(request.Query["vendorId"], out var parsed) ? parsed : (int?)null;
                var found = _contracts.Where(contract => (vendorId == null || (int)contract["vendorId"] == vendorId)
                    && (query.Length == 0 || Has((string)contract["number"], query) || Has((string)contract["organizationName"], query) || Has((string)contract["documentType"], query)));
                return Results.Json(Slice(found, Int(request.Query["page"], 1), Int(request.Query["perPage"], 20)).Select(contract => new
                {
                    id = (int)contract["id"], number = (string)contract["number"], organizationName = (string)contract["organizationName"], documentType = (string)contract["documentType"],
                }));
            }));

            gateway.MapGet("/employees", (HttpRequest request) => Api.WithUser(request, _gate, _ =>
            {
                var query = request.Query["query"].ToString().Trim();
                var loginQuery = request.Query["loginQuery"].ToString().Trim();
                var found = _employees.Where(employee => (query.Length == 0 || Has((string)employee["name"], query))
                    && (loginQuery.Length == 0 || Has((string)employee["login"], loginQuery) || Has((string)employee["name"], loginQuery)));
                return Results.Json(Slice(found, Int(request.Query["page"], 1), Int(request.Query["perPage"], 20))
                    .Select(employee => new { id = (int)employee["id"], name = (string)employee["name"], login = (string)employee["login"] }));
            }));

            #endregion

            #region -- My package documents --

            gateway.MapGet("/package-documents", (HttpRequest request) => Api.WithUser(request, _gate, login =>
            {
                var search = request.Query["search"].ToString().Trim();
                var offset = Int(request.Query["offset"], 0);
                var fetch = Int(request.Query["fetch"], 20);
                return Results.Json(_packageDocuments
                    .Where(document => string.Equals((string)document["userLogin"], login, StringComparison.OrdinalIgnoreCase)
                        && (search.Length == 0 || Has($"{document["id"]}", search) || Has((string)document["vendorName"], search) || Has((string)document["contractNumber"], search)))
                    .OrderByDescending(document => (DateTime)document["creationDate"])
                    .Skip(Math.Max(offset, 0)).Take(Math.Max(fetch, 0))
                    .Select(document => new
                    {
                        id = (int)document["id"], vendorName = (string)document["vendorName"], contractNumber = (string)document["contractNumber"],
                        creationDate = (DateTime?)document["creationDate"], userLogin = (string)document["userLogin"],
                    }));
            }));

            // All the values come in the query string of a body-less POST; the contract must be the vendor's.
            gateway.MapPost("/register-pd", (HttpRequest request) => Api.WithUser(request, _gate, login =>
            {
                var vendor = int.TryParse(request.Query["vendorId"], out var vendorId) ? _vendors.FirstOrDefault(item => (int)item["id"] == vendorId) : null;
                var contract = int.TryParse(request.Query["contractId"], out var contractId) ? _contracts.FirstOrDefault(item => (int)item["id"] == contractId) : null;
                if (vendor == null || contract == null || (int)contract["vendorId"] != vendorId)
                {
                    return Results.BadRequest("Unknown vendor or contract");
                }

                var employeeLogin = request.Query["employeeLogin"].ToString();
                var document = new JsonObject
                {
                    ["id"] = _packageDocuments.Select(item => (int)item["id"]).DefaultIfEmpty(120000).Max() + 1,
                    ["vendorId"] = vendorId,
                    ["vendorName"] = (string)vendor["name"],
                    ["contractNumber"] = (string)contract["number"],
                    ["creationDate"] = DateTime.Now,
                    ["userLogin"] = string.IsNullOrEmpty(employeeLogin) ? login : employeeLogin,
                };
                _packageDocuments.Add(document);
                return Results.Json(new { packageDocumentId = (int)document["id"], result = "Registered" });
            }));

            #endregion
        }

        #region -- Private helpers --

        private static JsonObject Find(string id) => _packages.FirstOrDefault(package => (string)package["id"] == id);

        private static JsonObject Vendor(JsonObject package) => _vendors.FirstOrDefault(vendor => (int)vendor["id"] == (int)package["vendorId"]);

        private static JsonObject Contract(JsonObject package) => _contracts.FirstOrDefault(contract => (int)contract["id"] == (int)package["contractId"]);

        private static JsonObject Employee(string login) =>
            _employees.FirstOrDefault(employee => string.Equals((string)employee["login"], login, StringComparison.OrdinalIgnoreCase));

        /// <summary>The operator who scanned a package may delete it until it is paid.</summary>
        private static bool CanDelete(JsonObject package, string login) =>
            string.Equals((string)package["operator"], login, StringComparison.OrdinalIgnoreCase) && package["paidAt"] == null;

        private static bool Has(string field, string text) => field?.Contains(text, StringComparison.OrdinalIgnoreCase) == true;

        private static int Int(string value, int fallback) => int.TryParse(value, out var parsed) ? parsed : fallback;

        private static IEnumerable<JsonObject> Slice(IEnumerable<JsonObject> items, int page, int perPage) =>
            items.Skip(Math.Max(page - 1, 0) * Math.Max(perPage, 0)).Take(Math.Max(perPage, 0));

        /// <summary>One page of packages, the latest scanned first, as the list shows them.</summary>
        private static JsonArray Page(IEnumerable<JsonObject> packages, int page, int perPage, string login) =>
            new JsonArray(Slice(packages.OrderByDescending(package => (DateTime)package["scannedAt"]), page, perPage).Select(package => (JsonNode)new JsonObject
            {
                ["id"] = (string)package["id"],
                ["ucmPackageId"] = (string)package["ucmPackageId"],
                ["scannedAt"] = package["scannedAt"]?.DeepClone(),
                ["operator"] = UserModel((string)package["operator"]),
                ["vendorName"] = (string)Vendor(package)?["name"],
                ["contractNumber"] = (string)Contract(package)?["number"],
                ["status"] = (string)package["status"],
                ["responsible"] = UserModel((string)package["responsible"]),
                ["receiptNumber"] = package["receiptNumber"]?.DeepClone(),
                ["paymentNumber"] = package["paymentNumber"]?.DeepClone(),
                ["paidAt"] = package["paidAt"]?.DeepClone(),
                ["paymentSum"] = package["paymentSum"]?.DeepClone(),
                ["canDelete"] = CanDelete(package, login),
            }).ToArray());

        private static JsonObject UserModel(string login) => Employee(login) is { } employee
            ? new JsonObject { ["id"] = (int)employee["id"], ["login"] = (string)employee["login"], ["name"] = (string)employee["name"], ["job"] = (string)employee["job"] }
            : null;

        /// <summary>A field of a request body, whatever the case of its name.</summary>
        private static JsonNode Field(JsonObject body, string name) =>
            body.FirstOrDefault(property => string.Equals(property.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        /// <summary>The comment of an unblock or a delete: the text of its JSON body ({ "text": … }).</summary>
        private static async Task<string> CommentAsync(HttpRequest request)
        {
            try
            {
                return await JsonNode.ParseAsync(request.Body) is JsonObject body ? (string)Field(body, "text") : null;
            }
            catch (System.Text.Json.JsonException)
            {
                return null;
            }
        }

        #endregion
    }
}
