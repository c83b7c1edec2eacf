/*
 * Wraps the print routes in RestSharp requests run by BaseLogic's ExecuteAsync. There are two ways
 * to print. PrintFileAsync sends one file straight to a named printer. The job path uploads files,
 * lists or deletes jobs, then starts the chosen job ids on a printer. Both answer with a
 * PrintStartResponse, and GetProcessAsync reads a process by its string id.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel.Responses.Print;
using RestSharp;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;

namespace TalvoNex.Core.Logic.Methods
{
    /// <summary>
    /// Client for the printing endpoints under the "print" prefix: files are uploaded as print
    /// jobs, then started on a printer and followed as a process.
    /// </summary>
    public class PrintLogic : BaseLogic, IPrintLogic
    {
        private readonly string _baseUrl = "print";

        public PrintLogic(RestClient client, UserContext context, IDebuggerService debuggerService) : base(client, context, debuggerService)
        {
        }

        public Task<PrintConfigurationResponse> GetConfigurationAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/configuration");

            return ExecuteAsync<PrintConfigurationResponse>(request, token);
        }

        public Task<PrintStartResponse> PrintFileAsync(string printerName, IFile file, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/print-file", Method.Post);
            request.AddParameter(nameof(printerName), printerName, true);
            // The file stream is read through a lambda when the request is sent, so it must stay
            // open until the returned task finishes.
            request.AddFile("file", () => file.Stream, file.Name);

            return ExecuteAsync<PrintStartResponse>(request, token);
        }

        /// <summary>
        /// Marked Obsolete; every file is sent under the same "files" form name.
        /// </summary>
        [System.Obsolete]
        public Task<IEnumerable<PrintJob>> UploadFilesAsync(IEnumerable<IFile> files, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/jobs", Method.Post);
            foreach (var file in files)
                request.AddFile("files", () => file.Stream, file.Name);

            return ExecuteAsync<IEnumerable<PrintJob>>(request, token);
        }

        public Task<IEnumerable<PrintJob>> GetPrintJobsAsync(CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/jobs");

            return ExecuteAsync<IEnumerable<PrintJob>>(request, token);
        }

        public Task DeletePrintJobAsync(int id, CancellationToken token)
        {
            // DELETE of one job by its integer id; no result is returned.
            var request = new RestRequest($"{_baseUrl}/jobs/{id}", Method.Delete);

            return ExecuteAsync(request, token);
        }

        public Task<PrintStartResponse> StartPrintAsync(string printer, IEnumerable<int> jobIds, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/start", Method.Post);
            // The body is an object whose printer and jobIds fields are named after the
            // parameters, so renaming either changes the JSON.
            request.AddJsonBody(new { printer, jobIds });

            return ExecuteAsync<PrintStartResponse>(request, token);
        }

        public Task<PrintProcessResponse> GetProcessAsync(string id, CancellationToken token)
        {
            var request = new RestRequest($"{_baseUrl}/processes/{id}");

            return ExecuteAsync<PrintProcessResponse>(request, token);
        }
    }
}
