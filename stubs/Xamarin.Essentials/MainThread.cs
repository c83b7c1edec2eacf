// Stand-in for Xamarin.Essentials MainThread (package not used off the phone): the main thread is the UI loop that Xamarin.Forms' platform services run.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Goes through Device.PlatformServices (IsInvokeRequired, BeginInvokeOnMainThread), which the host
    /// sets up over its one UI loop, as Forms.Init does on the phone.
    /// </summary>
    public static class MainThread
    {
        #region -- Public properties --

        public static bool IsMainThread => !Device.IsInvokeRequired;

        #endregion

        #region -- Public methods --

        /// <summary>
        /// Runs at once when already on the main thread, otherwise queues the action on it.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
            {
                action();
            }
            else
            {
                Device.BeginInvokeOnMainThread(action);
            }
        }

        public static Task InvokeOnMainThreadAsync(Action action)
        {
            if (!IsMainThread)
            {
                return Device.InvokeOnMainThreadAsync(action);
            }

            try
            {
                action();
                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            if (!IsMainThread)
            {
                return Device.InvokeOnMainThreadAsync(func);
            }

            try
            {
                return Task.FromResult(func());
            }
            catch (Exception ex)
            {
                return Task.FromException<T>(ex);
            }
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
            => IsMainThread ? funcTask() : Device.InvokeOnMainThreadAsync(funcTask);

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
            => IsMainThread ? funcTask() : Device.InvokeOnMainThreadAsync(funcTask);

        #endregion
    }
}
