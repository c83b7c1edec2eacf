/*
 * Opens one approval item asynchronously and reports the outcome as a
 * CommonStrategyExecutionResult.
 */
using System.Threading.Tasks;
using DataModel.Approval;

namespace SoltaRia.Definitions.Models.CommonStrategies.Approvals
{
    public interface IOpenApprovalItemStrategy
    {
        Task<CommonStrategyExecutionResult> ExecuteAsync(ApprovalModel approval);
    }
}
