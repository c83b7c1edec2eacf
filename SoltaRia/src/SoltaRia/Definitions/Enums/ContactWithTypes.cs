/*
 * Contact target kinds, numbered 0 to 3 in declaration order.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum ContactWithTypes
    {
        Developers,
        Hotline,
        Brownie,
        UniversalGateway
    }
}
