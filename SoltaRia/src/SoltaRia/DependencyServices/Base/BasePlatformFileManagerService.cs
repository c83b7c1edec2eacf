/*
 * Gives platform file-manager services shared file handling through System.IO: opening a stream,
 * writing bytes and reading a file's extension. Directories, opening files by name, and image
 * compression and resizing are left abstract for each platform.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using SoltaRia.DependencyServices.Interfaces;

namespace SoltaRia.DependencyServices.Base
{
    public abstract class BasePlatformFileManagerService : IPlatformFileManagerService
    {
        #region Interface implementation

        public abstract string ApplicationDirectory { get; }
        public abstract string ApplicationDownloadDirectory { get; }
        public abstract string ExternalDownloadsDirectory { get; }
        /// <summary>
        /// OpenOrCreate makes a new empty file when the path does not exist, so a missing file does
        /// not throw here. The caller owns the returned stream.
        /// </summary>
        public Stream OpenFileStream(string filePath) => File.Open(filePath, FileMode.OpenOrCreate);

        public abstract Task<bool> OpenFile(string fileName, string filePath);

        public Task SaveFileAsync(string filePath, byte[] fileBytes)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException($"File`s path is null or empty string");
            }

            // An empty array is rejected just like null, so this method cannot create an empty
            // file.
            if (fileBytes == null || fileBytes.Length == 0)
            {
                throw new ArgumentNullException("File bytes is null or empty array");
            }

            return File.WriteAllBytesAsync(filePath, fileBytes);
        }

        public string GetFileExtension(string fileName)
        {
            // The result keeps its leading dot: "report.pdf" gives ".pdf", and a name with no dot
            // gives an empty string.
            return Path.GetExtension(fileName);
        }

        public abstract byte[] CompressImage(byte[] image, int compressionRate);

        public abstract Task<Stream> CompressImageAsync(Stream image, int compressionRate);

        public abstract byte[] ResizeImage(byte[] image, float width, float height);

        #endregion
    }
}
