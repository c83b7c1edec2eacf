/*
 * Vendor tariff, passenger or cargo, with lowercase EnumMember text and no JSON converter
 * attribute of its own.
 */
using System.Runtime.Serialization;

namespace DataModel.Responses.Transfer {
    public enum TransferVendorTariffType {
        [EnumMember(Value = "passenger")] Passenger,
        [EnumMember(Value = "cargo")] Cargo
    }
}
