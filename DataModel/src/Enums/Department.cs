using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums
{
    /// <summary>
    /// Подразделение, к которому отнесён пользователь.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum Department
    {
        CC,
    }
}
