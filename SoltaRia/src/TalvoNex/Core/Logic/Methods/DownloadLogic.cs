/*
 * Fetches a URL's response body into memory and returns it as a byte array by handing a memory
 * stream to the base class's ExecuteAsync.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using RestSharp;

namespace TalvoNex.Core.Logic.Methods
{
    public class DownloadLogic : BaseLogic, IDownloadLogic
    {
        public DownloadLogic(RestClient client, UserContext context, IDebuggerService debuggerService)
            : base(client, context, debuggerService)
        {
        }

        public async Task<byte[]> DownloadFileAsync(string url, CancellationToken token)
        {
            using (var stream = new MemoryStream())
            {
                await ExecuteAsync(new RestRequest(url), stream, false, token);
                // ToArray copies the whole buffer whatever the stream position, so the returned
                // array stays valid after the using block disposes the stream.
                return stream.ToArray();
            }
        }
    }
}
