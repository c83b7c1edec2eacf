/*
 * Outcome of running an app-link strategy; ExecutionError is zero.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum AppLinkStrategyExecutionStatus
    {
        ExecutionError,

        ValidationError,

        Success
    }
}
