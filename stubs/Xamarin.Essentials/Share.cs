// Stand-in for Xamarin.Essentials Share (package not used off the phone): there is no share sheet here, so the request is logged and shown.
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            DeviceLog.Request("share", string.Join(" ", new[] { request?.Text, request?.Uri }.Where(s => !string.IsNullOrEmpty(s))), $"Share.RequestAsync title={request?.Title} text={request?.Text} uri={request?.Uri}");
            return Task.CompletedTask;
        }

        public static Task RequestAsync(ShareFileRequest request)
        {
            DeviceLog.Request("share", $"file {request?.File?.FullPath}", $"Share.RequestAsync title={request?.Title} file={request?.File?.FullPath}");
            return Task.CompletedTask;
        }
    }
}
