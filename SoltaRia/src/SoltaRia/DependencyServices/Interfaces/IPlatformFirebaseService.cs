/*
 * Fetches the device's Firebase token asynchronously as a string.
 */
using System.Threading.Tasks;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformFirebaseService
    {
        Task<string> GetFirebaseToken();
    }
}
