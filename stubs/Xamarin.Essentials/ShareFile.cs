// Stand-in for Xamarin.Essentials ShareFile (package not used off the phone).
namespace Xamarin.Essentials
{
    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }
}
