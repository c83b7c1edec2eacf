/*
 * Generic strategy outcome; Error is zero, so an unset value reads as Error.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum CommonStrategyExecutionStatus
    {
        Error,

        Success
    }
}
