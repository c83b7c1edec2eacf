// Stand-in for Xamarin.Essentials ShareTextRequest (package not used off the phone).
namespace Xamarin.Essentials
{
    public class ShareTextRequest
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public string Uri { get; set; }
    }
}
