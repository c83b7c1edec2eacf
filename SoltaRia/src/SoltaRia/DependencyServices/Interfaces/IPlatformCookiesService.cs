/*
 * Platform cookie storage. It can clear every cookie, save a set of System.Net cookies and read
 * them back asynchronously, and remove the saved ones synchronously.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace SoltaRia.DependencyServices.Interfaces
{
    public interface IPlatformCookiesService
    {
        Task ClearAllCookiesAsync();
        Task<IEnumerable<Cookie>> GetStoredCookiesAsync();
        Task StoreCookiesAsync(IEnumerable<Cookie> cookies);
        void RemoveStoredCookies();
    }
}
