// Stand-in for the DebounceThrottle package (not served here): runs only the last of a burst of calls, once the interval has passed quietly.
using System;
using System.Threading.Tasks;

namespace DebounceThrottle
{
    public class DebounceDispatcher
    {
        #region -- Fields --

        private readonly TimeSpan _interval;
        private readonly object _lock = new object();
        private long _generation;

        #endregion

        public DebounceDispatcher(int interval)
        {
            _interval = TimeSpan.FromMilliseconds(interval);
        }

        #region -- Public methods --

        /// <summary>
        /// Each call restarts the wait; the action runs on a pool thread if no newer call came.
        /// </summary>
        public void Debounce(Action action)
        {
            _ = Debounce(() =>
            {
                action();
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// The task ends when the action has run, or at once when a newer call replaced it.
        /// </summary>
        public async Task Debounce(Func<Task> action)
        {
            long generation;
            lock (_lock)
            {
                generation = ++_generation;
            }

            await Task.Delay(_interval).ConfigureAwait(false);

            lock (_lock)
            {
                if (generation != _generation)
                {
                    return;
                }
            }

            await action().ConfigureAwait(false);
        }

        #endregion
    }
}
