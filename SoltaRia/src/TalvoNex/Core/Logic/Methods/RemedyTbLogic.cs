/*
 * Builds the incident-tab requests under the remedy-tb prefix: an access check, paged and filtered
 * lists of mass and single incidents, the filter choices for each list, and paged comments for one
 * incident. Each method only assembles a RestRequest and hands it to BaseLogic's ExecuteAsync with
 * the caller's token, and nothing is cached between calls. The two list methods share their
 * ordering and paging parameters but send unset filters differently.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Enums;
using DataModel.Enums.RemedyTb;
using DataModel.Responses.Remedy;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using DataModel.Responses.RemedyTb;
using TalvoNex.Extensions;

namespace TalvoNex.Core.Logic.Methods
{
    //логика для таб ремедиа
    public class RemedyTbLogic : BaseLogic, IRemedyTbLogic
    {
        /// <summary>
        /// Prefix for every route in this class, so changing it moves all six requests at once.
        /// </summary>
        private readonly string _baseUrl = "remedy-tb";

        public RemedyTbLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<bool> CheckMassIncidentsAccessAsync(CancellationToken token)
        {
            // Uses the non-generic ExecuteAsync, whose Task<bool> result is returned directly as
            // the access answer.
            var request = new RestRequest($"{_baseUrl}/mass-incidents/access");
            return ExecuteAsync(request, token);
        }

        /// <summary>
        /// Загрузить список массовых инцидентов
        /// </summary>
        /// <returns></returns>
        public Task<IEnumerable<RemedyTbMassIncidentResponse>> GetMassIncidentsAsync(
            CancellationToken token,
            string search = null,
            OrderType orderType = OrderType.Ascending, 
            RemedyTbSortType orderByState = RemedyTbSortType.EventDate, 
            string region = null, 
            DateTime? fromEventDate = null, 
            DateTime? toEventDate = null, 
            DateTime? fromDeadline = null,
            DateTime? toDeadline = null,
            IEnumerable<string> statuses = null,
            IEnumerable<string> categories = null,
            IEnumerable<string> networkSegments = null,
            IEnumerable<string> serviceImpactList = null,
            int offset = 0, 
            int fetch = 20)
        {
            // An unset region or date bound is sent as an empty string, so every filter name
            // always appears in the query. Dates use the round-trip O format, for example
            // yyyy-MM-ddTHH:mm:ss.fffffffZ for a UTC value. The two enums go through RestSharp's
            // struct overload, which formats them as text. The collection filters go through the
            // project's AddParameters extension. Offset and fetch are interpolated to text, so the
            // defaults send 0 and 20.
            RestRequest request = new RestRequest($"{_baseUrl}/mass-incidents")
                .AddQueryParameter(nameof(search), search)
                .AddQueryParameter(nameof(orderType), orderType)
                .AddQueryParameter(nameof(orderByState), orderByState)
                .AddQueryParameter(nameof(region), region ?? "")
                .AddQueryParameter(nameof(fromEventDate), fromEventDate?.ToString("O") ?? "")
                .AddQueryParameter(nameof(toEventDate), toEventDate?.ToString("O") ?? "")
                .AddQueryParameter(nameof(fromDeadline), fromDeadline?.ToString("O") ?? "")
                .AddQueryParameter(nameof(toDeadline), toDeadline?.ToString("O") ?? "")
                .AddParameters(nameof(statuses), statuses)
                .AddParameters(nameof(categories), categories)
                .AddParameters(nameof(networkSegments), networkSegments)
                .AddParameters(nameof(serviceImpactList), serviceImpactList)
                .AddQueryParameter(nameof(offset), $"{offset}")
                .AddQueryParameter(nameof(fetch), $"{fetch}");

            // The result is read as a plain sequence with no paging envelope, so the caller tracks
            // its own position through offset and fetch.
            return ExecuteAsync<IEnumerable<RemedyTbMassIncidentResponse>>(request, token);
        }

        /// <summary>
        /// Загрузить список одиночных инцидентов
        /// </summary>
        /// <returns></returns>
        public Task<IEnumerable<RemedyTbSingleIncidentResponse>> GetSingleIncidentsAsync(
            CancellationToken token,
            string search = null, 
            OrderType orderType = OrderType.Ascending, 
            RemedyTbSortType orderByState = RemedyTbSortType.EventDate, 
            string region = null, 
            DateTime? fromEventDate = null, 
            DateTime? toEventDate = null, 
            DateTime? fromDeadline = null, 
            DateTime? toDeadline = null, 
            IEnumerable<string> statuses = null, 
            IEnumerable<string> priorities = null, 
            IEnumerable<string> clientType = null, 
            int offset = 0, 
            int fetch = 20)
        {
            // Unlike the mass-incident list, region and the date bounds are passed as they are, so
            // an unset filter reaches AddQueryParameter as null rather than as an empty string.
            // Ordering, the collection filters and paging follow the same pattern as the mass
            // list.
            RestRequest request = new RestRequest($"{_baseUrl}/single-incidents")
                .AddQueryParameter(nameof(search), search)
                .AddQueryParameter(nameof(orderType), orderType)
                .AddQueryParameter(nameof(orderByState), orderByState)
                .AddQueryParameter(nameof(region), region)
                .AddQueryParameter(nameof(fromEventDate), fromEventDate?.ToString("O"))
                .AddQueryParameter(nameof(toEventDate), toEventDate?.ToString("O"))
                .AddQueryParameter(nameof(fromDeadline), fromDeadline?.ToString("O"))
                .AddQueryParameter(nameof(toDeadline), toDeadline?.ToString("O"))
                .AddParameters(nameof(statuses), statuses)
                .AddParameters(nameof(priorities), priorities)
                .AddParameters(nameof(clientType), clientType)
                .AddQueryParameter(nameof(offset), $"{offset}")
                .AddQueryParameter(nameof(fetch), $"{fetch}");

            return ExecuteAsync<IEnumerable<RemedyTbSingleIncidentResponse>>(request, token);
        }

        /// <summary>
        /// Загружает доступные детали фильтрации для массовых инцидентов.
        /// </summary>
        /// <param name="token">Токен отмены операции.</param>
        /// <returns>Объект с данными для фильтрации по выбранному типу.</returns>
        public Task<RemedyTbMassIncidentFilterDetails> GetMassIncidentFilterDetailsAsync(CancellationToken token)
        {
            // A parameterless GET on the mass-incident filter-details route; the request takes
            // nothing from the list call's arguments.
            RestRequest request = new RestRequest($"{_baseUrl}/mass-incidents/filter-details");
            return ExecuteAsync<RemedyTbMassIncidentFilterDetails>(request, token);
        }

        public Task<IEnumerable<RemedyTbCommentResponse>> GetCommentsAsync(string incidentNumber, CancellationToken token, int offset = 0, int fetch = 20, OrderType orderType = OrderType.Descending)
        {
            // Comments default to descending order, while the incident lists default to ascending.
            // The incident number is sent in the query string rather than in the path, and paging
            // works as in the lists.
            RestRequest request = new RestRequest($"{_baseUrl}/comments")
                .AddQueryParameter(nameof(incidentNumber), incidentNumber)
                .AddQueryParameter(nameof(orderType), orderType)
                .AddQueryParameter(nameof(offset), $"{offset}")
                .AddQueryParameter(nameof(fetch), $"{fetch}");

            return ExecuteAsync<IEnumerable<RemedyTbCommentResponse>>(request, token);
        }

        /// <summary>
        /// Загружает доступные детали фильтрации для одиночных инцидентов.
        /// </summary>
        /// <param name="token">Токен отмены операции.</param>
        /// <returns>Объект с данными для фильтрации по выбранному типу.</returns>
        public Task<RemedyTbSingleIncidentFilterDetails> GetSingleIncidentFilterDetailsAsync(CancellationToken token)
        {
            // Mirrors the mass-incident filter call, but on the single-incidents route.
            RestRequest request = new RestRequest($"{_baseUrl}/single-incidents/filter-details");
            return ExecuteAsync<RemedyTbSingleIncidentFilterDetails>(request, token);
        }
    }
}
