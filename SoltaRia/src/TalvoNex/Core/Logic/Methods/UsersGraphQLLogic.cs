/*
 * Loads user details through GraphQL. Each method creates a camelCase-formatted query on a fixed
 * root field and lets the caller's builder add selections and arguments. It then sends the query
 * through BaseGraphQLLogic, which wraps it in braces and maps errors to LogicException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Directory;
using GraphQL.Client.Abstractions;
using GraphQL.Query.Builder;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.GraphQLResponses;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Logic.Methods.GraphQLLogics;

namespace TalvoNex.Core.Logic.Methods
{
    public class UsersGraphQLLogic : BaseGraphQLLogic, IUsersLogic
    {
        public UsersGraphQLLogic(IGraphQLClient client) : base(client)

        {

        }

        public Task<UserDetailsResponse> GetUserAsync(Action<IQuery<UserDetailsResponse>> queryBuilder,
            CancellationToken token)
        {
            var query = new Query<UserDetailsResponse>(
                "user_details",
                new QueryOptions
                {
                    Formatter = QueryFormatters.CamelCaseFormatter
                }
            );
            // The caller's builder changes the query in place and must add the fields to select
            // before it is sent.
            queryBuilder(query);
            return SendQueryAsync<UserDetailsResponse>(query, token);
        }

        public Task<IEnumerable<UserDetailsResponse>> GetUsersAsync(Action<IQuery<UserDetailsResponse>> queryBuilder,
            CancellationToken token)
        {
            var query = new Query<UserDetailsResponse>(
                "users_details",
                new QueryOptions
                {
                    Formatter = QueryFormatters.CamelCaseFormatter
                }
            );
            queryBuilder(query);
            // Uses the same element type as the single-user query, but the users_details result is
            // deserialized as a collection.
            return SendQueryAsync<IEnumerable<UserDetailsResponse>>(query, token);
        }
    }
}
