/*
 * Wraps running a strategy that yields a CommonStrategyExecutionResult. The second overload takes
 * a synchronous delegate and returns the result directly rather than as a Task.
 */
using System;
using System.Threading.Tasks;
using SoltaRia.Definitions.Models.CommonStrategies;

namespace SoltaRia.Services.Interfaces
{
    public interface ICommonStrategyWrapper
    {
        Task<CommonStrategyExecutionResult> WrapAsync(Func<Task<CommonStrategyExecutionResult>> action);
        CommonStrategyExecutionResult WrapAsync(Func<CommonStrategyExecutionResult> action);
    }
}
