/*
 * Contract to open a chat bot session and read its history.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Common;
using DataModel.Responses.ChatBot;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IChatBotLogic
    {
        Task<DialogMessageResponse> CreateSession(CancellationToken token);
        /// <summary>
        /// History is paged, defaulting to page 1 with 20 messages per page.
        /// </summary>
        Task<IEnumerable<ChatMessage>> GetHistory(CancellationToken token, int pageNumber = 1, int pageSize = 20);
    }
}
