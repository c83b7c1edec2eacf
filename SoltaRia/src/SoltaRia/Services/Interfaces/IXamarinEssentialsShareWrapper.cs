/*
 * Wraps Xamarin.Essentials sharing behind an interface, taking either a text share request or a
 * file share request.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace SoltaRia.Services.Interfaces
{
    public interface IXamarinEssentialsShareWrapper
    {
        Task RequestAsync(ShareTextRequest request);

        Task RequestAsync(ShareFileRequest request);
    }
}
