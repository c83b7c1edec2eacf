/*
 * The two tabs of the vacations view: calendar and list.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum MyVacationsTabType
    {
        Calendar,

        List
    }
}
