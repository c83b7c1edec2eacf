// Stand-in for Xamarin.Essentials FilePicker (package not used off the phone): there is no file picker UI here;
// the host gives the file the user picks (its `pick` command), and with none the pick ends as a cancelled one
// (null), as when the user closes the picker.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FilePicker
    {
        public static Task<FileResult> PickAsync() => Task.FromResult(PickedFiles.Take("file"));
    }
}
