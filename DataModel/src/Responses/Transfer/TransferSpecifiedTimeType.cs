/*
 * Says whether a transfer's given time is the departure or the arrival. The lowercase EnumMember
 * values only apply where a serializer reads them.
 */
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer {
    public enum TransferSpecifiedTimeType {

        [EnumMember(Value = "departure")] Departure,
        [EnumMember(Value = "arrival")] Arrival
    }
}
