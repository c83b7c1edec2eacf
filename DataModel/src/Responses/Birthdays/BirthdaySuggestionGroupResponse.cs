using System.Collections.Generic;
using Newtonsoft.Json;

namespace DataModel.Responses.Birthdays
{
    /// <summary>
    /// Группы пользователей, от лица которых можно поздравить того, у кого день рождения
    /// </summary>
    public class BirthdaySuggestionGroupResponse
    {
        /// <summary>
        /// "name" maps to GroupName; renaming the member keeps the JSON key.
        /// Название группы
        /// </summary>
        [JsonProperty("name")]
        public string GroupName { get; set; }

        /// <summary>
        /// Логины сотрудников
        /// </summary>
        [JsonProperty("employeeLogins")]
        public IEnumerable<string> EmployeeLogins { get; set; }
    }
}
