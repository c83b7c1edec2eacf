/*
 * Contract for the help desk: catalog and template lookup, saving requests and posting files, and
 * a chat bot conversation with file upload, download and deletion.
 */
using DataModel.Common;
using DataModel.HelpDesk;
using DataModel.Requests.HelpDesk;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces {
    public interface IHelpDeskLogic {
        /// <summary>
        /// The catalog calls default catalogId to 1. Several methods here, including these, take no
        /// cancellation token.
        /// </summary>
        Task<IEnumerable<CatalogModel>> GetCatalogDescriptionAsync(long catalogId = 1);
        Task<IEnumerable<Request>> GetMyRequestsAsync(int tabIndex);
        Task<Value> GetTemplateDetailsAsync(long id, CancellationToken token);
        Task<IEnumerable<Templatesinfo>> GetTemplateTopAsync(long catalogId = 1);
        Task<bool> PostFilesAsync(PostFilesRequest postFilesRequest);
        Task<string> SaveRequestAsync(SaveRequestModel saveRequestModel);
        Task<IEnumerable<Template>> SearchTemplatesAsync(string search);
        Task<IEnumerable<ChatMessage>> GetConversationAsync(CancellationToken cancellationToken);
        Task CreateConversationAsync(int localTimezone,CancellationToken cancellationToken);
        /// <summary>
        /// History takes the timestamp of the last message as a DateTimeOffset.
        /// </summary>
        Task<IEnumerable<ChatMessage>> GetHistoryAsync(System.DateTimeOffset lastMessageTimestamp, CancellationToken cancellationToken);
        /// <summary>
        /// Chat bot files are identified by a string fileId, and fetching one also takes the file
        /// name.
        /// </summary>
        Task<string> UploadFileToChatbotAsync(FileModelByteArray file, CancellationToken cancellationToken);
        Task<bool> DeleteFileFromChatbotAsync(string fileId, CancellationToken cancellationToken);
        Task<FileModelByteArray> GetFileFromChatbotAsync(string fileId, string fileName,CancellationToken cancellationToken);
    }
}
