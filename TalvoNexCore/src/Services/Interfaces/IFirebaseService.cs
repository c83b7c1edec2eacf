using System.Threading.Tasks;

namespace TalvoNex.Core.Services.Interfaces
{
    /// <summary>
    /// Contract for getting a Firebase token and checking whether it needs updating.
    /// </summary>
    public interface IFirebaseService
    {
        Task<string?> GetFirebaseToken();
        Task<bool> IsTokenShouldBeUpdated();
    }
}
