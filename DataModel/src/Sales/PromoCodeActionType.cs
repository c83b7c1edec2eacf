/*
 * Actions a promo code can offer, serialized through NullableEnumConverter.
 */
using System.Runtime.Serialization;
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DataModel.Sales
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum PromoCodeActionType
    {
        [EnumMember(Value = "copy")]
        Copy,

        [EnumMember(Value = "sms")]
        Sms,

        /// <summary>
        /// Dialer is the only member whose EnumMember text, "phone", differs from its lowercased
        /// name.
        /// </summary>
        [EnumMember(Value = "phone")]
        Dialer,

        [EnumMember(Value = "url")]
        Url,

        [EnumMember(Value = "email")]
        Email,
    }
}
