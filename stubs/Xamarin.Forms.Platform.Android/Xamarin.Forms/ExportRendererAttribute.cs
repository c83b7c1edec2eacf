// Compile-only stand-in for Xamarin.Forms.Platform.Android's Xamarin.Forms.ExportRendererAttribute: no Java VM here.
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target)
            : base(handler, target)
        {
        }
    }
}
