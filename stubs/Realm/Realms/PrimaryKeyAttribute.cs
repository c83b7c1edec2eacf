// Stand-in for Realms.PrimaryKeyAttribute (Realm package, not served here).
using System;

namespace Realms
{
    /// <summary>
    /// Marks the property whose value identifies an object: Add without update refuses a second object with the
    /// same key, Add with update replaces it, and Find looks objects up by it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PrimaryKeyAttribute : Attribute
    {
    }
}
