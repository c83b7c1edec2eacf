/*
 * Handles app links: HandleAsync takes a parsed Uri, and CheckAndHandleAsync takes a string and
 * returns a bool.
 */
using System;
using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    public interface IAppLinkHandlerService
    {
        Task HandleAsync(Uri uri);
        Task<bool> CheckAndHandleAsync(string url);
    }
}
