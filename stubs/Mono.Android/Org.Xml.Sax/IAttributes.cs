// Compile-only stand-in for Mono.Android's org.xml.sax.Attributes: no Java VM here.
using Android.Runtime;
using Java.Interop;

namespace Org.Xml.Sax
{
    [Register("org/xml/sax/Attributes", "", "Org.Xml.Sax.IAttributesInvoker")]
    public interface IAttributes : IJavaObject, IJavaPeerable
    {
    }
}
