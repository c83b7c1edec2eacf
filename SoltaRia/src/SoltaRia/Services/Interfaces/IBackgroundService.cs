/*
 * Four overloads of PerformInBackgroundAsync accept synchronous or asynchronous delegates, with or
 * without a result, and each returns a Task to await.
 */
using System;
using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    public interface IBackgroundService
    {
        Task<TValue> PerformInBackgroundAsync<TValue>(Func<Task<TValue>> action);
        Task PerformInBackgroundAsync(Func<Task> action);
        Task<TValue> PerformInBackgroundAsync<TValue>(Func<TValue> action);
        Task PerformInBackgroundAsync(Action action);
    }
}
