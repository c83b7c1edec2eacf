/*
 * Downloads a URL and returns the whole content as a byte array held in memory.
 */
using System.Threading;
using System.Threading.Tasks;

namespace TalvoNex.Core.Logic.Interfaces
{
    public interface IDownloadLogic
    {
        Task<byte[]> DownloadFileAsync(string url, CancellationToken token);
    }
}
