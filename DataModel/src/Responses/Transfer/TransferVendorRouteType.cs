/*
 * Says whether a vendor route is estimated or fixed. Like TransferTransportType, it pairs the JSON
 * converter with a TypeConverter, so the same values also convert through TypeDescriptor.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer
{
    [JsonConverter(typeof(NullableEnumConverter))]
    [TypeConverter(typeof(EnumConverter<TransferVendorRouteType>))]
    public enum TransferVendorRouteType
    {
        [EnumMember(Value = "estimated")] Estimated,
        [EnumMember(Value = "fixed")] Fixed
    }
}
