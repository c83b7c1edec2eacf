using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps Xamarin.Essentials SMS to compose a message asynchronously.
    /// </summary>
    public interface IXamarinEssentialsSmsWrapper
    {
        Task ComposeAsync(SmsMessage message);
    }
}
