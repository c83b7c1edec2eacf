/*
 * Where a Remedy request was reported from. Both members are Siebel variants, converted by
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Remedy
{
    /// <summary>
    /// Источник обращения Remedy.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum RemedyReportedSourceType
    {
        Siebel,
        SiebelTb,
    }
}
