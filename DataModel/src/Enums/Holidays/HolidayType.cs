/*
 * Kinds of employee absence: annual vacation, business trip or maternity leave. JSON uses
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Holidays
{
    /// <summary>
    /// Вид отсутствия сотрудника.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum HolidayType
    {
        AnnualVacation,
        BusinessTrip,
        MaternityLeave,
    }
}
