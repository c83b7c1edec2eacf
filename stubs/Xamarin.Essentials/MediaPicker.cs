// Stand-in for Xamarin.Essentials MediaPicker (package not used off the phone): there is no camera or gallery
// here; the host gives the photo or video the user takes or picks (its `pick` command), and with none the pick
// ends as a cancelled one (null), as when the user closes the picker.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        public static Task<FileResult> CapturePhotoAsync() => Task.FromResult(PickedFiles.Take("camera"));

        public static Task<FileResult> PickPhotoAsync() => Task.FromResult(PickedFiles.Take("photo"));

        public static Task<FileResult> PickVideoAsync() => Task.FromResult(PickedFiles.Take("video"));
    }
}
