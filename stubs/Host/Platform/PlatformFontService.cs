// Host stand-in for the phone's font assets.
using System.IO;
using SkiaSharp;
using SoltaRia.DependencyServices.Interfaces;

namespace Host.Platform
{
    /// <summary>The font file DATA_DIR/fonts/FAMILY stands for the app's asset; null when there is none.</summary>
    public class PlatformFontService : IPlatformFontService
    {
        public SKTypeface GetSkTypeface(string fontFamily)
        {
            var path = Path.Combine(HostSettings.DataDirectory, "fonts", fontFamily ?? "");
            return File.Exists(path) ? SKTypeface.FromFile(path) : null;
        }
    }
}
