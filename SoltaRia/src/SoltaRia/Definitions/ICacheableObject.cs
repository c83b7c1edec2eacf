using System;
using SoltaRia.Definitions.DalModels;

namespace SoltaRia.Definitions
{
    /// <summary>
    /// Interface for cacheable objects
    /// </summary>
    public interface ICacheableObject :
        IBaseDalModel
    {
        /// <summary>
        /// Expiration date in UTC
        /// </summary>
        DateTimeOffset ExpiresAt { get; set; }
        /// <summary>
        /// Cache Instance Key for MemoryCache
        /// </summary>
        string CacheKey { get; set; }
        /// <summary>
        /// Whether object must be deleted after expiration
        /// </summary>
        public bool ShouldDeleteWhenExpired => true;
    }
}
