/*
 * Kinds of absence. None is 0, the default, and the rest follow as 1 to 5.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum VacationType
    {
        None = 0,
        BusinessTrip,
        Decree,
        Vacation,
        Planned,
        Weekend
    }
}
