/*
 * Classes of transportation load for a transfer, from passenger to cargo, serialized through
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer
{
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum TransferTransportationType
    {
        [EnumMember(Value = "passenger")] Passenger,
        [EnumMember(Value = "cargo-light")] CargoLight,
        [EnumMember(Value = "cargo")] Cargo,

        /// <summary>
        /// The Obsolete message says CargoHard is not used when ordering but still takes part in
        /// business logic, so every reference draws a compiler warning while the member stays
        /// available.
        /// </summary>
        [System.Obsolete("На текущий момент не используется при заказе, но участвует в бизнес-логике")]
        [EnumMember(Value = "cargo-hard")] CargoHard
    }
}
