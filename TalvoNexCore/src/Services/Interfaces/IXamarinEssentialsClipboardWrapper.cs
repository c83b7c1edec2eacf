using System.Threading.Tasks;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Wraps the Xamarin.Essentials clipboard to set its text asynchronously.
    /// </summary>
    public interface IXamarinEssentialsClipboardWrapper
    {
        Task SetTextAsync(string text);
    }
}
