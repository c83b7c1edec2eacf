// Stand-in for Xamarin.Essentials MediaPicker (package not used off the phone): there is no camera or
// gallery here, so every pick ends as a cancelled one (null), as when the user closes the picker.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        public static Task<FileResult> CapturePhotoAsync() => Task.FromResult<FileResult>(null);

        public static Task<FileResult> PickPhotoAsync() => Task.FromResult<FileResult>(null);

        public static Task<FileResult> PickVideoAsync() => Task.FromResult<FileResult>(null);
    }
}
