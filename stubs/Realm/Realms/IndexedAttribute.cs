// Stand-in for Realms.IndexedAttribute (Realm package, not served here).
using System;

namespace Realms
{
    /// <summary>
    /// Marks a property the app looks objects up by; the in-memory store needs no index, so it only marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IndexedAttribute : Attribute
    {
    }
}
