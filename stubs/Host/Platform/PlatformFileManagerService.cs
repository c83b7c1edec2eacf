// Host stand-in for the phone's file manager: folders under the data directory.
using System;
using System.IO;
using System.Threading.Tasks;
using SoltaRia.DependencyServices.Base;

namespace Host.Platform
{
    /// <summary>
    /// The app's folder is DATA_DIR, its downloads DATA_DIR/downloads and the shared downloads DATA_DIR/external-downloads.
    /// Opening a file is shown as a line on the screen (there is no viewer here). Images pass through unchanged: the host has no image codec.
    /// </summary>
    public class PlatformFileManagerService : BasePlatformFileManagerService
    {
        public override string ApplicationDirectory => HostSettings.DataDirectory;

        public override string ApplicationDownloadDirectory => Directory.CreateDirectory(Path.Combine(HostSettings.DataDirectory, "downloads")).FullName;

        public override string ExternalDownloadsDirectory => Directory.CreateDirectory(Path.Combine(HostSettings.DataDirectory, "external-downloads")).FullName;

        public override Task<bool> OpenFile(string fileName, string filePath)
        {
            var exists = File.Exists(filePath);
            Phone.Current.Request("open file", exists ? $"\"{fileName}\" {filePath}" : $"\"{fileName}\" {filePath} (no such file)");
            return Task.FromResult(exists);
        }

        public override byte[] CompressImage(byte[] image, int compressionRate) => image;

        public override async Task<Stream> CompressImageAsync(Stream image, int compressionRate)
        {
            var copy = new MemoryStream();
            await image.CopyToAsync(copy);
            copy.Position = 0;
            return copy;
        }

        public override byte[] ResizeImage(byte[] image, float width, float height) => image;
    }
}
