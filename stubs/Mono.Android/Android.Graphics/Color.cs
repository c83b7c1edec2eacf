// Compile-only stand-in for Mono.Android's Android.Graphics.Color: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int argb) { _argb = argb; }

        readonly int _argb;

        public static Android.Graphics.Color Black => new Color(unchecked((int) 0xFF000000));

        public static Android.Graphics.Color LightGray => new Color(unchecked((int) 0xFFD3D3D3));

        public static Android.Graphics.Color Red => new Color(unchecked((int) 0xFFFF0000));

        public static Android.Graphics.Color Transparent => new Color(0);

        public static Android.Graphics.Color White => new Color(unchecked((int) 0xFFFFFFFF));

        public static implicit operator int(Android.Graphics.Color color) => color._argb;
    }
}
