// Stand-in for ReactiveUI.Fody.Helpers.ReactiveAttribute (ReactiveUI.Fody package, not served here).
using System;

namespace ReactiveUI.Fody.Helpers
{
    /// <summary>
    /// Marks an auto-property of a ReactiveObject whose setter the ReactiveUI weaver (stubs/ReactiveUI.Fody)
    /// rewrites to raise PropertyChanging/PropertyChanged when the value changes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ReactiveAttribute : Attribute
    {
    }
}
