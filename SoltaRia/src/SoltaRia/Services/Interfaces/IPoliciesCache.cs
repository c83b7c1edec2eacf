/*
 * Clears, tests and sets cached values keyed by a Polly execution Context.
 */
using Polly;


namespace SoltaRia.Services.Interfaces
{
    public interface IPoliciesCache
    {
        void ClearCache(Context context);

        bool HasCache(Context context);

        void SetCache<TValue>(Context context, TValue value);
    }
}
