/*
 * Declares how actions run with their exceptions caught: with a page view model, outside any view
 * model, with or without a result, and with an optional custom reaction to a failure.
 */
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Extensions.Mobile;
using SoltaRia.Definitions;
using SoltaRia.ViewModels;
using System;
using System.Threading.Tasks;

namespace SoltaRia.Services.Interfaces
{
    public interface IExceptionHandler
    {
        /// <summary>
        /// One general handler that gets the exception, the failed action and the page view model.
        /// </summary>
        void SetExceptionHandlerDelegate(Func<Exception, PerformableAction, PageVM, Task> handler);

        /// <summary>
        /// Registers a handler for exceptions of type T; it gets the typed exception and the
        /// action.
        /// </summary>
        void AddExceptionTypeHandler<T>(Func<T, PerformableAction, Task> handler) where T : Exception;

        Task<bool> PerformCatchableTask(PerformableAction performableAction, PageVM pageVm = null, Func<Exception, Task> customActionOnFail = null);

        Task<TResult> PerformCatchableTask<TResult>(PerformableAction<TResult> performableAction, PageVM pageVm = null, Func<Exception, Task<TResult>> customActionOnFail = null);

        Task<bool> PerformCatchableTaskOutOfVmContextAsync(PerformableAction performableAction, Func<Exception, Task> customActionOnFail = null);

        Task<TResult> PerformCatchableTaskOutOfVmContextAsync<TResult>(PerformableAction<TResult> performableAction, Func<Exception, Task<TResult>> customActionOnFail = null);

        /// <summary>
        /// Takes an optional LogicException.
        /// </summary>
        Task RefreshTokenAsync(LogicException lEx = null);
    }
}
