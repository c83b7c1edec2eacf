/*
 * Contract for loading one user or many, where the caller shapes the query through a GraphQL query
 * builder callback on UserDetailsResponse.
 */
using DataModel.Responses.Directory;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GraphQL.Query.Builder;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IUsersLogic
    {
        Task<UserDetailsResponse> GetUserAsync(Action<IQuery<UserDetailsResponse>> queryBuilder, CancellationToken token);

        Task<IEnumerable<UserDetailsResponse>> GetUsersAsync(Action<IQuery<UserDetailsResponse>> queryBuilder, CancellationToken token);
    }
}
