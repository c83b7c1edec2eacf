using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.InternalDigitalAutomation
{
    /// <summary>
    /// Действие по нажатию на элемент FAQ iDA.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum IdaClickActionType
    {
        BankOfIdeas,
        Title,
    }
}
