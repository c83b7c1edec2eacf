using Android.Content;
using Galvorio.Agconnect.Config;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace SoltaRia.Droid
{
    /// <summary>
    /// Supplies the agconnect-services.json file from the APK assets when the AGConnect
    /// configuration asks for it, rather than opening it at construction time. Open failures are
    /// logged and reported as a null stream.
    /// </summary>
    public class GalvorioLazyInputStream : LazyInputStream
    {
        public GalvorioLazyInputStream(Context context) : base(context) { 
        }

        public override Stream Get(Context context)
        {
            try
            {
                return context.Assets.Open("agconnect-services.json");
            }
            catch (Exception e)
            {
                // Failure is signalled by returning null instead of throwing, so the caller
                // receives no stream and must handle the missing configuration itself.
                Android.Util.Log.Error("GalvorioLazyInputStream", "Failed to get input stream" + e.Message);
                return null;
            }
        }
    }
}
