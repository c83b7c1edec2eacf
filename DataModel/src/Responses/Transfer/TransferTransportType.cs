/*
 * Kinds of transfer transport, duty or taxi. Besides the JSON converter, the TypeConverter
 * attribute makes TypeDescriptor return EnumConverter<TransferTransportType> for string
 * conversions.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer
{
    [JsonConverter(typeof(NullableEnumConverter))]
    [TypeConverter(typeof(EnumConverter<TransferTransportType>))]
    public enum TransferTransportType
    {
        [EnumMember(Value = "duty")] Duty,
        [EnumMember(Value = "taxi")] Taxi
    }
}
