/*
 * Kinds of change to a vacation plan, numbered 0 to 2 in declared order.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum VacationsPlanType
    {
        Added,
        Approved,
        Deleted
    }
}
