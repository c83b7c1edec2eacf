/*
 * Wraps the help desk endpoints: catalog and template lookups, saving requests with attached
 * files, and a chatbot conversation with file exchange. Each method builds one RestSharp request,
 * adds its arguments as query parameters or a JSON body, and passes it to the inherited
 * ExecuteAsync. The catalog, template and request methods take no cancellation token, while the
 * chatbot methods forward the caller's token. The constructor raises the inherited Timeout once
 * for the instance rather than per request.
 */
using DataModel.Common;
using DataModel.HelpDesk;
using DataModel.Requests.HelpDesk;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Methods
{
    public class HelpDeskLogic : BaseLogic, IHelpDeskLogic
    {
        /// <summary>
        /// The base constructor runs first, so the value set in the body replaces whatever
        /// BaseLogic assigned to Timeout; 1000 * 120 evaluates to 120000.
        /// </summary>
        public HelpDeskLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
            //Для операции с чатботом необходимо увеличить время ожидания ответа от сервера.
            Timeout = 1000 * 120;
        }
        /// <summary>
        /// Описание каталога
        /// </summary>
        /// <param name="catalogId">Id каталога</param>
        public async Task<IEnumerable<CatalogModel>> GetCatalogDescriptionAsync(long catalogId = 1)
        {
            // With no method given, RestSharp uses GET. catalogId is 1 when the caller omits it,
            // and GetTemplateTopAsync uses the same default.
            var request = new RestRequest("helpdesk/GetCatalogDescription");
            request.AddParameter(nameof(catalogId), catalogId);
            // No token is passed, so the caller cannot cancel this call; GetMyRequestsAsync,
            // GetTemplateTopAsync, PostFilesAsync, SaveRequestAsync and SearchTemplatesAsync
            // behave the same way.
            return await ExecuteAsync<IEnumerable<CatalogModel>>(request);
        }

        /// <summary>
        /// Получаем мои ускоренные обращения с указанным индексом вкладки
        /// </summary>
        /// <param name="tabIndex">Номер сохраненной вкладки</param>
        public async Task<IEnumerable<Request>> GetMyRequestsAsync(int tabIndex)
        {
            var request = new RestRequest("helpdesk/GetMyRequests");
            request.AddParameter(nameof(tabIndex), tabIndex);
            return await ExecuteAsync<IEnumerable<Request>>(request);
        }

        /// <summary>
        /// Детальная информация шаблона
        /// </summary>
        /// <param name="id">Id шаблона</param>

        public async Task<Value> GetTemplateDetailsAsync(long id, CancellationToken token)
        {
            var request = new RestRequest("helpdesk/template-details");
            request.AddParameter(nameof(id), id);
            return await ExecuteAsync<Value>(request, token);
        }

        /// <summary>
        /// Получаем топ шаблонов
        /// </summary>
        /// <param name="catalogId">Id каталога</param>
        public async Task<IEnumerable<Templatesinfo>> GetTemplateTopAsync(long catalogId = 1)
        {
            var request = new RestRequest("helpdesk/GetTemplateTop");
            request.AddParameter(nameof(catalogId), catalogId);
            return await ExecuteAsync<IEnumerable<Templatesinfo>>(request);
        }

        /// <summary>
        /// Загрузка файлов
        /// </summary>
        /// <param name="postFilesRequest">Приложения</param>
        public async Task<bool> PostFilesAsync(PostFilesRequest postFilesRequest)
        {
            var request = new RestRequest("helpdesk/files",Method.Post)
                .AddJsonBody(postFilesRequest);
            // The bool comes straight from the base ExecuteAsync overload that has no response
            // type.
            return await ExecuteAsync(request);
        }

        /// <summary>
        /// Save Request
        /// </summary>
        /// <param name="saveRequestModel">Модель сохранения тикета</param>
        public async Task<string> SaveRequestAsync(SaveRequestModel saveRequestModel)
        {
            var request = new RestRequest("helpdesk/SaveRequest",Method.Post)
                .AddJsonBody(saveRequestModel);
            return await ExecuteAsync<string>(request);
        }

        /// <summary>
        /// Поиск шаблона по строке запроса
        /// </summary>
        /// <param name="search">Строка поиска</param>
        public async Task<IEnumerable<Template>> SearchTemplatesAsync(string search)
        {
            var request = new RestRequest("helpdesk/SearchTemplates");
            request.AddParameter(nameof(search), search);
            return await ExecuteAsync<IEnumerable<Template>>(request);
        }

        /// <inheritdoc/>
        public Task CreateConversationAsync(int localTimezone, CancellationToken cancellationToken)
        {
            // The int timezone is sent as its decimal text in the query string. No conversation is
            // returned here; GetConversationAsync reads it from the current route.
            var request = new RestRequest("helpdesk/chatbot/conversations", Method.Post)
                .AddQueryParameter(nameof(localTimezone), localTimezone.ToString());
            return ExecuteAsync(request, cancellationToken);
        }

        /// <inheritdoc/>
        public Task<IEnumerable<ChatMessage>> GetConversationAsync(CancellationToken cancellationToken)
        {
            var request = new RestRequest("helpdesk/chatbot/conversations/current", Method.Get);
            return ExecuteAsync<IEnumerable<ChatMessage>>(request, cancellationToken);
        }

        /// <inheritdoc/>
        public Task<IEnumerable<ChatMessage>> GetHistoryAsync(DateTimeOffset lastMessageTimestamp, CancellationToken cancellationToken)
        {
            // The timestamp is formatted without its offset or fractional seconds, so the server
            // receives the clock time as written in the value's own offset. Two values for the
            // same instant in different offsets therefore produce different strings.
            var request = new RestRequest("helpdesk/chatbot/conversations/history", Method.Get)
                .AddParameter("timestamp", lastMessageTimestamp.ToString("yyyy-MM-ddTHH:mm:ss"));
            return ExecuteAsync<IEnumerable<ChatMessage>>(request, cancellationToken);
        }

        /// <inheritdoc/>
        public Task<string> UploadFileToChatbotAsync(FileModelByteArray file, CancellationToken cancellationToken)
        {
            // The file, bytes included, is serialized into the JSON body, and the string response
            // is returned unchanged.
            var request = new RestRequest("helpdesk/chatbot/file", Method.Post)
                .AddJsonBody(file);
            return ExecuteAsync<string>(request, cancellationToken);
        }

        /// <inheritdoc/>
        public Task<bool> DeleteFileFromChatbotAsync(string fileId, CancellationToken cancellationToken)
        {
            // Upload, delete and download share the helpdesk/chatbot/file route and differ only in
            // HTTP method: POST, DELETE and GET.
            var request = new RestRequest("helpdesk/chatbot/file", Method.Delete)
                .AddParameter(nameof(fileId), fileId);
            return ExecuteAsync(request, cancellationToken);
        }

        /// <inheritdoc/>
        public Task<FileModelByteArray> GetFileFromChatbotAsync(string fileId, string fileName, CancellationToken cancellationToken)
        {
            // Both the id and the file name go as parameters on this GET, and the file comes back
            // whole as a FileModelByteArray rather than as a stream.
            var request = new RestRequest("helpdesk/chatbot/file", Method.Get)
                .AddParameter(nameof(fileId), fileId)
                .AddParameter(nameof(fileName), fileName);
            return ExecuteAsync<FileModelByteArray>(request, cancellationToken);
        }
    }
}
