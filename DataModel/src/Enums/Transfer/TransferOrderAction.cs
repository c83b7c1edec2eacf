using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Transfer
{
    /// <summary>
    /// Действие, доступное для заказа трансфера.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum TransferOrderAction
    {
        Edit,
        Repeat,
    }
}
