/*
 * Trip scope, City (0) or Region (1), with no serialization attributes, so any conversion follows
 * the serializer's defaults.
 */
namespace DataModel.Responses.Transfer
{
    public enum TransferTripType
    {
        City,
        Region
    }
}
