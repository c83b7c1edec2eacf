/*
 * Chat-bot client calls: each method builds one RestRequest for a chatbot route and hands it, with
 * the caller's token, to the inherited ExecuteAsync, which yields the typed result.
 */
using DataModel.Common;
using DataModel.Responses.ChatBot;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class ChatBotLogic : BaseLogic, IChatBotLogic
    {
        public ChatBotLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {

        }

        public Task<DialogMessageResponse> CreateSession(CancellationToken token)
        {
            var request = new RestRequest($"chatbot/sessions", Method.Post);
            return ExecuteAsync<DialogMessageResponse>(request, token);
        }

        public Task<IEnumerable<ChatMessage>> GetHistory(CancellationToken token, int pageNumber = 1, int pageSize = 20)
        {
            var request = new RestRequest("chatbot/histories");
            // nameof makes the parameter names pageNumber and pageSize, and on this GET they
            // become query values, e.g. GetHistory(token, 3) asks for
            // chatbot/histories?pageNumber=3&pageSize=20.
            request.AddParameter(nameof(pageNumber), pageNumber, true);
            request.AddParameter(nameof(pageSize), pageSize, true);
            return ExecuteAsync<IEnumerable<ChatMessage>>(request, token);
        }
    }
}
