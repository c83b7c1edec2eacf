/*
 * JSON response for one user's contact card: id, unique key, login, name, job, two phone lists
 * ("phones" and "intPhones") and an optional company.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.MobileApplication
{
    public class UserPhoneResponse
    {
        [JsonProperty("id")] public int Id { get; set; }

        [JsonProperty("uniqueKey")] public string UniqueKey { get; set; }

        [JsonProperty("login")] public string Login { get; set; }

        [JsonProperty("name")] public string Name { get; set; }

        [JsonProperty("job")] public string Job { get; set; }

        [JsonProperty("phones")] public IEnumerable<string> Phones { get; set; }

        [JsonProperty("intPhones")] public IEnumerable<string> IntPhones { get; set; }

        /// <summary>
        /// Nullable, so a missing company id deserializes to null, not zero.
        /// </summary>
        [JsonProperty("companyId")] public int? CompanyId { get; set; }

        [JsonProperty("company")] public string Company { get; set; }
    }
}
