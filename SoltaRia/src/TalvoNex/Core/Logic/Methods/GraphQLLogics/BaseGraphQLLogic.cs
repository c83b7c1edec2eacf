/*
 * Sends GraphQL queries through an IGraphQLClient and turns failures into LogicException.
 * HTTP-level failures are mapped by status code; errors reported inside a received GraphQL
 * response are mapped from the first error's message. Builder queries are turned into text and
 * wrapped in braces before sending. The result is taken from the Result property of the
 * GqlResponse envelope.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using GraphQL;
using GraphQL.Client.Abstractions;
using GraphQL.Client.Http;
using GraphQL.Query.Builder;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Definitions.GraphQLResponses;

using TalvoNex.Core.Logic.Definitions.Enums;
using System.Linq;
using System.Collections.Generic;

namespace TalvoNex.Core.Logic.Methods.GraphQLLogics
{
    public abstract class BaseGraphQLLogic
    {
        private readonly IGraphQLClient _client;

        protected BaseGraphQLLogic(IGraphQLClient client)
        {
            _client = client;
        }

        protected Task<TResponse> SendQueryAsync<TResponse>(IQuery query, CancellationToken token)
        {
            // Wraps the built text in braces to form the query document; for example, if Build
            // returns user_details{id}, the request text is {user_details{id}}.
            return SendQueryAsync<TResponse>($"{{{query.Build()}}}", token);
        }

        protected async Task<TResponse> SendQueryAsync<TResponse>(string query, CancellationToken token)
        {
            // Starts as an empty response; the catch below always throws, so the checks after it
            // run only on a real reply.
            GraphQLResponse<GqlResponse<TResponse>> response = new GraphQLResponse<GqlResponse<TResponse>>();

            try
            {

                response =
                    await _client.SendQueryAsync<GqlResponse<TResponse>>(
                        new GraphQL.GraphQLRequest(query: query),
                        token);
            }
            catch (GraphQLHttpRequestException e)
            {
                // Every branch of this handler throws, so execution never continues past the
                // catch.
                HandleGraphQLHttpRequestException(e);
            }
            // Errors are checked before Data, so a reply with any error never returns data.
            if (response.Errors?.Any() == true)
            {
                HandleGraphQLHttpRequestErrors(response.Errors);
            }
            return response.Data.Result;
        }

        private void HandleGraphQLHttpRequestException(GraphQLHttpRequestException graphQLHttpRequestException)
        {
            // Both RequestTimeout and GatewayTimeout map to Timeout; any status without a case
            // maps to Unknown.
            switch (graphQLHttpRequestException.StatusCode)
            {
                case HttpStatusCode.BadRequest:
                    throw new LogicException(LogicExceptionType.BadRequest, graphQLHttpRequestException);
                case HttpStatusCode.Forbidden:
                    throw new LogicException(LogicExceptionType.Forbidden, graphQLHttpRequestException);
                case HttpStatusCode.NotFound:
                    throw new LogicException(LogicExceptionType.NotFound, graphQLHttpRequestException);
                case HttpStatusCode.Unauthorized:
                    throw new LogicException(LogicExceptionType.Unauthorized, graphQLHttpRequestException);
                case HttpStatusCode.TooManyRequests:
                    throw new LogicException(LogicExceptionType.TooManyRequests, graphQLHttpRequestException);
                case HttpStatusCode.NoContent:
                    throw new LogicException(LogicExceptionType.NoContent, graphQLHttpRequestException);
                case HttpStatusCode.RequestTimeout:
                case HttpStatusCode.GatewayTimeout:
                    throw new LogicException(LogicExceptionType.Timeout, graphQLHttpRequestException);
                default:
                    throw new LogicException(LogicExceptionType.Unknown, graphQLHttpRequestException);
            }
        }

        private void HandleGraphQLHttpRequestErrors(IEnumerable<GraphQL.GraphQLError> errors)
        {
            // Only the first error is inspected; a substring match on its message decides
            // Unauthorized, and every other message becomes BadRequest.
            var message = errors.First().Message;
            if (message.Contains("You are not authorized to run this query"))
            {
                throw new LogicException(LogicExceptionType.Unauthorized);
            }
            throw new LogicException(LogicExceptionType.BadRequest, message);
        }

    }
}
