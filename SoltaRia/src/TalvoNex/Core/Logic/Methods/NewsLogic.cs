/*
 * Fetches news data over REST through BaseLogic's ExecuteAsync, so each call gets the bearer
 * header and timeout, and failures surface as LogicException. Routes place the NewsType enum name
 * in the path.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using DataModel.Enums.News;
using DataModel.News;
using DataModel.Responses.News;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class NewsLogic : BaseLogic, INewsLogic
    {
        public NewsLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client,
            context, debuggerService)
        {
        }

        public async Task<NewsListModel> GetList(CancellationToken token, string lastId, NewsType type)
        {
            // Interpolating the enum inserts its name, so NewsType.Magazine gives the path
            // news/Magazine.
            var request = new RestRequest($"news/{type}")
            {
                Method = Method.Get
            };
            request.AddParameter("lastId", lastId);

            return await ExecuteAsync<NewsListModel>(request, token);
        }

        public async Task<string> GetMagazineAsync(CancellationToken token, int id)
        {
            var type = NewsType.Magazine;

            var request = new RestRequest($"news/{type}/{id}")
            {
                Method = Method.Get,
            };
            
            // The magazine body is returned as a deserialized string rather than a model.
            return await ExecuteAsync<string>(request, token);
        }

        public Task<NewsModel> GetNewsDetailsAsync(int id, string groupName, CancellationToken token)
        {
            // The path segment is fixed to news whatever the item's type, and groupName goes in
            // the query string.
            var request = new RestRequest($"news/news/{id}")
            {
                Method = Method.Get
            };
            request.AddQueryParameter("groupName", groupName);

            return ExecuteAsync<NewsModel>(request, token);
        }

        public Task<IEnumerable<EmergencyNewsItemResponse>> GetEmergencyNewsAsync(
            CancellationToken token = default)
        {
            var request = new RestRequest("news/emergency")
            {
                Method = Method.Get
            };

            // The list is deserialized directly as a sequence of emergency items.
            return ExecuteAsync<IEnumerable<EmergencyNewsItemResponse>>(request, token);
        }
    }
}
