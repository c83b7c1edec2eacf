/*
 * Opens a Remedy entity of a given type in one of three ways: by id alone, by id together with a
 * set of teams, or from an already loaded extended model with teams. Every overload is
 * asynchronous, returns a CommonStrategyExecutionResult and takes an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums.Remedy;
using DataModel.Remedy;

namespace SoltaRia.Definitions.Models.CommonStrategies.Remedy
{
    public interface IOpenRemedyItemStrategy
    {
        Task<CommonStrategyExecutionResult> ExecuteAsync(RemedyEntityType type, string id, CancellationToken cancellationToken = default);
        Task<CommonStrategyExecutionResult> ExecuteAsync(RemedyEntityType type, ExtendedRemedyModel extendedRemedyModel, IEnumerable<RemedyTeam> remedyTeams, CancellationToken cancellationToken = default);
        Task<CommonStrategyExecutionResult> ExecuteAsync(RemedyEntityType type, string id, IEnumerable<RemedyTeam> remedyTeams, CancellationToken cancellationToken = default);
    }
}
