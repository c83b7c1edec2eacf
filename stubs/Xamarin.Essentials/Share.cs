// Stand-in for Xamarin.Essentials Share (package not used off the phone): there is no share sheet here, so the request is logged.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            DeviceLog.Write($"Share.RequestAsync title={request?.Title} text={request?.Text} uri={request?.Uri}");
            return Task.CompletedTask;
        }

        public static Task RequestAsync(ShareFileRequest request)
        {
            DeviceLog.Write($"Share.RequestAsync title={request?.Title} file={request?.File?.FullPath}");
            return Task.CompletedTask;
        }
    }
}
