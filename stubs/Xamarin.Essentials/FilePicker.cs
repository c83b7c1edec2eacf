// Stand-in for Xamarin.Essentials FilePicker (package not used off the phone): there is no file picker
// UI here, so a pick ends as a cancelled one (null), as when the user closes the picker.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FilePicker
    {
        public static Task<FileResult> PickAsync() => Task.FromResult<FileResult>(null);
    }
}
