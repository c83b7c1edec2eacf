using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Covid
{
    /// <summary>
    /// Вид теста на COVID-19.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum CovidTestingType
    {
        PCR,
        Antibody,
    }
}
