/*
 * Immutable result of an app-link strategy run: a status plus an optional error message, which the
 * one-argument constructor leaves null by chaining to the two-argument one.
 */
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models.AppLinkStrategy
{
    public class AppLinkStrategyExecutionResult
    {
        public AppLinkStrategyExecutionResult(AppLinkStrategyExecutionStatus status, string errorMessage) => (Status, ErrorMessage) = (status, errorMessage);
        
        public AppLinkStrategyExecutionResult(AppLinkStrategyExecutionStatus status) : this(status, null)
        { }

        public AppLinkStrategyExecutionStatus Status { get; }
        
        public string ErrorMessage { get; }
    }
}
