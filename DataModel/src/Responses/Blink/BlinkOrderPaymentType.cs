using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Responses.Blink
{
    /// <summary>
    /// Тип оплаты в командировке.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum BlinkOrderPaymentType
    {
        NotRequired,
    }
}
