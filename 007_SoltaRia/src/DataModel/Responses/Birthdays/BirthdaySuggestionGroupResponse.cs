using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Birthdays
{
    public class BirthdaySuggestionGroupResponse
    {
        /// <summary>
        /// "name" maps to GroupName; renaming the member keeps the JSON key.
        /// </summary>
        [JsonProperty("name")]
        public string GroupName { get; set; }

        [JsonProperty("employeeLogins")]
        public IEnumerable<string> EmployeeLogins { get; set; }
    }
}
