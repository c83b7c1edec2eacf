/*
 * Kinds of transfer vendor. The wire text of CorporateTransport, "corporate transport", contains a
 * space, unlike the hyphenated values in other Transfer enums.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum TransferVendorKindType
    {
        [EnumMember(Value = "corporate transport")] CorporateTransport,
        [EnumMember(Value = "taxi")] Taxi
    }
}
