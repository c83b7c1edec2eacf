/*
 * Pairs one employee with a collection of vacation items; the JsonProperty attributes fix the
 * lower-case names used in JSON.
 */
using DataModel.Directory2;
using DataModel.Responses.Bpm;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataModel.Responses.Holidays
{
    public class EmployeeVacationsResponse
    {
        [JsonProperty("employee")]
        public BaseUserModel Employee { get; set; }

        [JsonProperty("vacations")]
        public IEnumerable<VacationToSignItemResponse> Vacations { get; set; }
    }
}
