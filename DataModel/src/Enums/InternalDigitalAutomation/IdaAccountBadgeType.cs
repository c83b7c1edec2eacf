/*
 * Badge levels of an iDA participant, declared Newbie to Guru, so their implicit values run from 0
 * to 4.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.InternalDigitalAutomation
{
    /// <summary>
    /// Значок (уровень) участника iDA.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum IdaAccountBadgeType
    {
        Newbie,
        Scholar,
        Expert,
        Professional,
        Guru,
    }
}
