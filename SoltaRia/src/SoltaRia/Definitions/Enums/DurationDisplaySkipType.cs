/*
 * Duration units, days, hours or minutes, that a duration display can skip.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum DurationDisplaySkipType
    {
        Days,

        Hours,

        Minutes
    }
}
