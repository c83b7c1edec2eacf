// Stand-in for Xamarin.Essentials ShareFileRequest (package not used off the phone).
namespace Xamarin.Essentials
{
    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }
}
