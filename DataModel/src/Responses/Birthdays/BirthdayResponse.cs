using System;
using DataModel.Definitions.Interfaces;
using Newtonsoft.Json;

namespace DataModel.Responses.Birthdays
{
    /// <summary>
    /// Birthday shown as an event that starts on the next birthday and has no end.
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
        /// Day and Month are obsolete; NextBirthday carries the date.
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

        /// <summary>
        /// Always has a value.
        /// </summary>
        /// <inheritdoc/>
        DateTime? IEvent.Start => NextBirthday;

        /// <summary>
        /// Always null.
        /// </summary>
        /// <inheritdoc/>
        DateTime? IEvent.End => null;
    }
}
