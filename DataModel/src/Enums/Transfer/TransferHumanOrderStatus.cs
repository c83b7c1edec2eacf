using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Transfer
{
    /// <summary>
    /// Статус заказа трансфера в том виде, в каком он показывается пользователю.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum TransferHumanOrderStatus
    {
        New,
        Accepted,
        InProgress,
        Cancelled,
        Rejected,
        Completed,
    }
}
