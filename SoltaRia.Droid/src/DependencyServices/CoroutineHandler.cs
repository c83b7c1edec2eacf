/*
 * Bridges a Kotlin suspend call to a .NET Task. The constructor hands this object to the caller's
 * action as the continuation, and the Kotlin side later calls ResumeWith, which completes the task
 * returned by WaitForResultAsync. A result of the expected Java type, or null, becomes the task's
 * value. Text starting with "Failure" becomes an exception, and any other value becomes an
 * ArgumentException. The non-generic form uses Unit for calls whose result carries no value.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;
using Kotlin;
using Kotlin.Coroutines;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using Exception = System.Exception;
using Object = Java.Lang.Object;

namespace SoltaRia.Droid.DependencyServices
{
    public class CoroutineHandler<TResult> : Object, IContinuation where TResult : Object
    {
        /// <summary>
        /// No dispatcher or job is supplied to the Kotlin side.
        /// </summary>
        public ICoroutineContext Context => EmptyCoroutineContext.Instance;

        private TaskCompletionSource<TResult> tcs = new TaskCompletionSource<TResult>();

        public CoroutineHandler(Action<IContinuation> action)
        {
            // The action runs inside the constructor, so ResumeWith may be called before
            // construction ends. This works because the completion source is created by the field
            // initializer, which runs first.
            action(this);
        }

        public void ResumeWith(Object result)
        {
            // A null result is a suspend call's null value, e.g. no code yet.
            if (result is null or TResult)
            {
                // The Try methods make any second resume a no-op instead of throwing.
                tcs.TrySetResult((TResult) result);
            }
            else
            {
                var resultType = result?.ToString();
                if (resultType?.StartsWith("Failure", StringComparison.OrdinalIgnoreCase) == true)
                {
                    // A failure mentioning an expired token becomes a typed LogicException that
                    // carries the failure text. Any other failure becomes a plain Exception with
                    // that text.
                    if (resultType.Contains("token is expired", StringComparison.OrdinalIgnoreCase))
                    {
                        tcs.TrySetException(new LogicException(LogicExceptionType.ProblemsOccurredWhileMakingPaymentWithTidantiLegacyResponse, resultType));
                    }
                    else
                    {
                        tcs.TrySetException(new Exception(resultType));
                    }
                }
                else
                {
                    tcs.TrySetException(new ArgumentException(
                        $"Coroutine result type `{result.GetType().Name}` doesn't match this handler result type `{typeof(TResult).Name}`"));
                }
            }
        }

        public Task<TResult> WaitForResultAsync() => tcs.Task;
    }

    public class CoroutineHandler : CoroutineHandler<Unit>
    {
        public CoroutineHandler(Action<IContinuation> action) : base(action)
        {
        }

        public Task WaitForResultAsync() => base.WaitForResultAsync();
    }
}
