// Stand-in for the Xamarin.FFImageLoading package (not served here): the disk cache of downloaded images.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FFImageLoading.Work
{
    /// <summary>
    /// Downloaded images, one file per URL (named by its hash) in the temporary folder.
    /// </summary>
    internal static class ImageCache
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "ffimageloading");

        public static string Write(string url, byte[] bytes)
        {
            Directory.CreateDirectory(Folder);
            string name;
            using (var sha = SHA256.Create())
                name = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(url))).Replace("-", string.Empty);
            var path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }
    }
}
