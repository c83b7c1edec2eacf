/*
 * Runs each delegate on the thread pool with Task.Run. For the Func<Task> overloads, Task.Run
 * unwraps the inner task, so the returned task completes, and faults, with the delegate's own
 * async work.
 */
using SoltaRia.Services.Interfaces;
using System;
using System.Threading.Tasks;

namespace SoltaRia.Services
{
    public class BackgroundService : IBackgroundService
    {
        public Task<TValue> PerformInBackgroundAsync<TValue>(Func<Task<TValue>> action)
        {
            return Task.Run(action);
        }

        public Task PerformInBackgroundAsync(Func<Task> action)
        {
            return Task.Run(action);
        }

        public Task<TValue> PerformInBackgroundAsync<TValue>(Func<TValue> action)
        {
            return Task.Run(action);
        }

        public Task PerformInBackgroundAsync(Action action)
        {
            return Task.Run(action);
        }
    }
}
