// Compile-only stand-in for Java.Interop's JniType: no Java VM here.
using System;

namespace Java.Interop
{
    public sealed class JniType
    {
        internal JniType(string classname)
        {
        }

        /// <summary>The class reference, which only a Java VM can give.</summary>
        public JniObjectReference PeerReference => throw Android.Runtime.JavaVm.Missing();
    }
}
