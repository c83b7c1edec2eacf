using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Approval
{
    /// <summary>
    /// Система, из которой пришло согласование.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum SystemType
    {
        Bpm,
        IMS,
        Remedy,
        OEBS,
        ServiceDesk,
        BReferent,
    }
}
