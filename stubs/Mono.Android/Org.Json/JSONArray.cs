// Compile-only stand-in for Mono.Android's org.json.JSONArray: no Java VM here.
using System;
using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONArray", DoNotGenerateAcw = true)]
    public class JSONArray : Java.Lang.Object
    {
        protected JSONArray(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
