using System.Collections.Generic;
using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    /// <summary>
    /// Files shared to the app for printing; the platform tells how to open them.
    /// </summary>
    public interface IPlatformPrintShareHelper
    {
        Task HandleFilesAsync(IEnumerable<string> filePaths);
    }
}
