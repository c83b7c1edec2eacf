/*
 * Wraps main-thread dispatch: a fire-and-forget call plus awaitable overloads. The overloads take
 * actions, value functions, and asynchronous functions with or without a result.
 */
using System;
using System.Timers;
using System.Threading.Tasks;

namespace TalvoNex.Core.Services.Interfaces
{
    public interface IXamarinEssentialsMainThreadWrapper 
    {
        void BeginInvokeOnMainThread(Action action);
        Task InvokeOnMainThreadAsync(Action action);
        Task<T> InvokeOnMainThreadAsync<T>(Func<T> funcTask);
        Task InvokeOnMainThreadAsync(Func<Task> funcTask);
        Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask);
    }
}
