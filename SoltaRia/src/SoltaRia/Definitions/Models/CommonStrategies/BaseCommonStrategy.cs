/*
 * Base for common strategies plus their result type. Success gives a status with a null message,
 * and Error carries a message. Results are immutable and set only through the constructors.
 */
using SoltaRia.Definitions.Enums;

namespace SoltaRia.Definitions.Models.CommonStrategies
{
    public abstract class BaseCommonStrategy
    {
        protected CommonStrategyExecutionResult Success() =>
            new CommonStrategyExecutionResult(CommonStrategyExecutionStatus.Success);

        /// <summary>
        /// OpenRemedyItemStrategy returns this when the item or the team list can't be obtained.
        /// </summary>
        protected CommonStrategyExecutionResult Error(string errorMessage) =>
            new CommonStrategyExecutionResult(CommonStrategyExecutionStatus.Error, errorMessage);
    }

    public class CommonStrategyExecutionResult
    {
        public CommonStrategyExecutionResult(CommonStrategyExecutionStatus status, string errorMessage) =>
            (Status, ErrorMessage) = (status, errorMessage);
        
        public CommonStrategyExecutionResult(CommonStrategyExecutionStatus status) : this(status, null)
        { }
        
        public CommonStrategyExecutionStatus Status { get; }
        
        public string ErrorMessage { get; }
    }
}
