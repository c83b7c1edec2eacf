using System;
using DataModel.Definitions.Interfaces;
using Newtonsoft.Json;

namespace DataModel.Responses.Birthdays
{
    /// <summary>
    /// Информация о сотруднике, у которого день рождения
    /// </summary>
    public class BirthdayResponse : IEvent
    {
        /// <summary>
        /// Логин сотрудника
        /// </summary>
        [JsonProperty("employeeLogin")]
        public string EmployeeLogin { get; set; }

        /// <summary>
        /// День рождения
        /// </summary>
        [Obsolete]
        [JsonProperty("day")]
        public int Day { get; set; }

        /// <summary>
        /// Месяц рождения
        /// </summary>
        [Obsolete]
        [JsonProperty("month")]
        public int Month { get; set; }

        /// <summary>
        /// Когда будет день рождения
        /// </summary>
        [JsonProperty("nextBirthday")]
        public DateTime NextBirthday { get; set; }

        /// <inheritdoc/>
        DateTime? IEvent.Start => NextBirthday;

        /// <inheritdoc/>
        DateTime? IEvent.End => null;
    }
}
