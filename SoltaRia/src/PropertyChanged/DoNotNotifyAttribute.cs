using System;

namespace PropertyChanged
{
    /// <summary>
    /// Property is not notified when it's value changes.
    /// </summary>
    internal sealed class DoNotNotifyAttribute : Attribute
    {
    }
}
