/*
 * Forwards text and file share requests to the static Xamarin.Essentials Share API behind an
 * interface.
 */
using System.Threading.Tasks;
using SoltaRia.Services.Interfaces;
using Xamarin.Essentials;

namespace SoltaRia.Services
{
    public class XamarinEssentialsShareWrapper : IXamarinEssentialsShareWrapper
    {
        public Task RequestAsync(ShareTextRequest request) => Share.RequestAsync(request);

        public Task RequestAsync(ShareFileRequest request) => Share.RequestAsync(request);
    }
}
