using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps Xamarin.Essentials email to compose a message asynchronously.
    /// </summary>
    public interface IXamarinEssentialsEmailWrapper
    {
        Task ComposeAsync(EmailMessage message);
    }
}
