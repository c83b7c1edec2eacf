/*
 * Names the transfer vendors by lowercase EnumMember text, serialized through
 * NullableEnumConverter; for example, Id20 maps to "id20".
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum TransferVendorNameType
    {
        [EnumMember(Value = "id20")] Id20,
        [EnumMember(Value = "yandex")] Yandex
    }
}
