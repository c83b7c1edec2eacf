/*
 * Platform file access. It gives the application and download directories, opens a file as a
 * stream or launches it, saves bytes to a path and reads a file's extension. It also resizes
 * images and compresses them, either synchronously on a byte array or asynchronously on a stream.
 * OpenFile reports its outcome as a bool.
 */
using System.IO;
using System.Threading.Tasks;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformFileManagerService
    {
        string ApplicationDirectory { get; }
        string ApplicationDownloadDirectory { get; }
        string ExternalDownloadsDirectory { get; }
        Stream OpenFileStream(string filePath);
        Task<bool> OpenFile(string fileName, string filePath);
        byte[] ResizeImage(byte[] image, float width, float height);
        byte[] CompressImage(byte[] image, int compressionRate);
        Task<Stream> CompressImageAsync(Stream image, int compressionRate);
        Task SaveFileAsync(string filePath, byte[] fileBytes);
        string GetFileExtension(string fileName);
    }
}
