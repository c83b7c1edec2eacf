// Stand-in for Realms.PreserveAttribute (Realm package, not served here).
using System;

namespace Realms
{
    /// <summary>
    /// Tells a linker to keep the member; nothing is linked here, so it only marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
    }
}
