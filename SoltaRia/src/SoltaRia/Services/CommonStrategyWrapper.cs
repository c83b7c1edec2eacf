/*
 * Turns status-carrying strategy results into outcomes the caller must handle. A Success result is
 * returned as is, an Error result raises CommonStrategyException with the result's message, and
 * any other status raises NotSupportedException. Both overloads apply the same mapping, and any
 * exception thrown by the action itself propagates unchanged.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Definitions.Models.CommonStrategies;
using SoltaRia.Services.Interfaces;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace SoltaRia.Services
{
    public class CommonStrategyWrapper : ICommonStrategyWrapper
    {
        public async Task<CommonStrategyExecutionResult> WrapAsync(Func<Task<CommonStrategyExecutionResult>> action)
        {
            var actionResult = await action();

            switch (actionResult.Status)
            {
                case CommonStrategyExecutionStatus.Success:
                    return actionResult;

                case CommonStrategyExecutionStatus.Error:
                    throw new CommonStrategyException(actionResult.ErrorMessage);

                // Reached for any status other than the two handled above, including integer
                // values cast to the enum that it does not define.
                default:
                    throw new NotSupportedException(
                        $"No such status of common strategy execution ({actionResult.Status}).");
            }
        }
        /// <summary>
        /// Despite its name, this overload runs synchronously and returns the result directly
        /// rather than a task.
        /// </summary>
        public CommonStrategyExecutionResult WrapAsync(Func<CommonStrategyExecutionResult> action)
        {
            var actionResult = action();

            switch (actionResult.Status)
            {
                case CommonStrategyExecutionStatus.Success:
                    return actionResult;

                case CommonStrategyExecutionStatus.Error:
                    throw new CommonStrategyException(actionResult.ErrorMessage);

                default:
                    throw new NotSupportedException(
                        $"No such status of common strategy execution ({actionResult.Status}).");
            }
        }
    }
}
