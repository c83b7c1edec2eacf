/*
 * Where a COVID test takes place, office or home; JSON goes through NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Covid
{
    /// <summary>
    /// Место проведения теста.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum TestingSiteType
    {
        Office,
        Home,
    }
}
