/*
 * Describes a compliance programme and the team to contact about it. Every property has an
 * explicit JSON name, so renaming a C# property leaves the wire format unchanged.
 */
using System.Collections.Generic;
using DataModel.Directory2;
using Newtonsoft.Json;

namespace DataModel.Compliance
{
    /// <summary>
    /// Compliance programme with its contact team.
    /// </summary>
    public class ComplianceProgramModel
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("department")]
        public string Department { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("teamName")]
        public string TeamName { get; set; }

        [JsonProperty("employees")]
        public IEnumerable<BaseUserModel> Employees { get; set; }
    }
}
