/*
 * Gives the app's folders on the phone, opens a file in another app, and re-encodes images as
 * JPEG. Opening a file needs the activity shown at call time. The file is shared through the app's
 * file provider as a content URI with read permission. Each image method decodes its input to a
 * bitmap and always outputs JPEG.
 */
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using AndroidX.Core.Content;
using Plugin.CurrentActivity;
using SoltaRia.DependencyServices.Base;
using Application = Android.App.Application;
using Environment = Android.OS.Environment;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// The app's folders on the phone, opening a file in another app (through the app's file
    /// provider), and JPEG compression and scaling of images.
    /// </summary>
    public class PlatformFileManagerService : BasePlatformFileManagerService
    {
        public override string ApplicationDirectory => Application.Context.FilesDir.AbsolutePath;

        /// <summary>
        /// Falls back to the internal files folder when external storage gives no folder.
        /// </summary>
        public override string ApplicationDownloadDirectory
            => Application.Context.GetExternalFilesDir(Environment.DirectoryDownloads)?.AbsolutePath ?? ApplicationDirectory;

        public override string ExternalDownloadsDirectory
            => Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads).AbsolutePath;

        public override Task<bool> OpenFile(string fileName, string filePath)
        {
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity == null || !File.Exists(filePath))
                return Task.FromResult(false);

            // The authority is the package name plus .fileprovider, so it must match a provider
            // the app declares, with a path that covers the file.
            var uri = FileProvider.GetUriForFile(activity, activity.PackageName + ".fileprovider", new Java.IO.File(filePath));
            var extension = MimeTypeMap.GetFileExtensionFromUrl(fileName);
            var mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension?.ToLowerInvariant()) ?? "*/*";
            var intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(uri, mimeType);
            // The read grant lets the chosen app open the content URI.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.NewTask);
            try
            {
                activity.StartActivity(Intent.CreateChooser(intent, fileName));
                return Task.FromResult(true);
            }
            catch (ActivityNotFoundException)
            {
                return Task.FromResult(false);
            }
        }

        public override byte[] CompressImage(byte[] image, int compressionRate)
        {
            // compressionRate is the JPEG quality passed to Bitmap.Compress, from 0 to 100.
            using (var bitmap = BitmapFactory.DecodeByteArray(image, 0, image.Length))
            using (var stream = new MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, compressionRate, stream);
                return stream.ToArray();
            }
        }

        public override async Task<Stream> CompressImageAsync(Stream image, int compressionRate)
        {
            using (var bitmap = await BitmapFactory.DecodeStreamAsync(image))
            {
                // Not disposed here: the caller owns the returned stream, which is rewound to 0 so
                // reading starts at the first byte.
                var stream = new MemoryStream();
                await bitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, compressionRate, stream);
                stream.Position = 0;
                return stream;
            }
        }

        public override byte[] ResizeImage(byte[] image, float width, float height)
        {
            // Width and height are truncated, so 99.9 becomes 99, and the aspect ratio is not
            // kept; the result is re-encoded at quality 100.
            using (var original = BitmapFactory.DecodeByteArray(image, 0, image.Length))
            using (var resized = Bitmap.CreateScaledBitmap(original, (int)width, (int)height, false))
            using (var stream = new MemoryStream())
            {
                resized.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                return stream.ToArray();
            }
        }
    }
}
