using System.IO;
using System.Threading.Tasks;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// File operations contract. Lookups and saving are asynchronous and may return null, while
    /// deletes are synchronous and return a bool. SaveFile does not overwrite by default.
    /// </summary>
    public interface IFileManagerService
    {
        Task<Stream?> OpenFileStreamAsync(string fileName);
        Task<bool> OpenFileAsync(string fileName);
        Task<bool> IsFileExist(string fileName);
        Task<FileSystemInfo?> GetFileInfoAsync(string fileName);
        Task<string?> SaveFile(string fileName, byte[] fileBytes, bool overwriteIfExists = false);
        bool DeleteFile(string filePath);
        bool DeleteTemporaryFiles();
    }
}
