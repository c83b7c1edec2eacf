/*
 * Kinds of iDA idea. Its single member carries a Russian Description label, and JSON uses
 * NullableEnumConverter.
 */
using System.ComponentModel;
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.InternalDigitalAutomation
{
    /// <summary>
    /// Вид идеи iDA.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum IdaIdeaKindType
    {
        [Description("Реинжиниринг БП")]
        Cdd,
    }
}
