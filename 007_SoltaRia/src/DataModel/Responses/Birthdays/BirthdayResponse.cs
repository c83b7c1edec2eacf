using DataModel.Definitions.Interfaces;
using Newtonsoft.Json;
using System;

namespace DataModel.Responses.Birthdays
{
    /// <summary>
    /// Birthday shown as an event that starts on the next birthday and has no end.
    /// </summary>
    public class BirthdayResponse : IEvent
    {
        [JsonProperty("employeeLogin")]
        public string EmployeeLogin { get; set; }

        /// <summary>
        /// Day and Month are obsolete; NextBirthday carries the date.
        /// </summary>
        [JsonProperty("day")]
        [Obsolete]
        public int Day { get; set; }

        [JsonProperty("month")]
        [Obsolete]
        public int Month { get; set; }

        [JsonProperty("nextBirthday")]
        public DateTime NextBirthday { get; set; }

        /// <summary>
        /// Always has a value.
        /// </summary>
        DateTime? IEvent.Start => new DateTime?(NextBirthday);

        /// <summary>
        /// Always null.
        /// </summary>
        DateTime? IEvent.End => null;
    }
}
