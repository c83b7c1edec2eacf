// Stand-in for Xamarin.Essentials FileResult (package not used off the phone): a picked file on disk.
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class FileResult
    {
        public FileResult(string fullPath, string contentType = null)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
            ContentType = contentType;
        }

        public string FullPath { get; }

        public string FileName { get; }

        public string ContentType { get; }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }
}
