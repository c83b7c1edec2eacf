using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using DataModel.Definitions.Interfaces;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Информация по пассажиру
    /// </summary>
    public class BlinkOrderPerson
    {
        /// <summary>
        /// Внутренний идентификатор пассажира
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Логин
        /// </summary>
        [JsonProperty("login")]
        public string Login { get; set; }

        /// <summary>
        /// Non-nullable int: an absent "employee_id" reads as 0; prefer the string EmployeeId.
        /// Id в oebs (устаревшее)
        /// </summary>
        [Obsolete("Please, use `EmployeeId`")]
        [JsonProperty("employee_id")]
        public int EmployeeOebsId { get; set; }

        /// <summary>
        /// Id в hr
        /// </summary>
        [JsonProperty("hr_gate_employee_id")]
        public string EmployeeId { get; set; }
    }
}
