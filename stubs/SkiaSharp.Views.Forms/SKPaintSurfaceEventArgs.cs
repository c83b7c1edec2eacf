// Stand-in for the SkiaSharp.Views.Forms package (not served here): only the members this app uses.
using System;
using SkiaSharp;

namespace SkiaSharp.Views.Forms
{
    /// <summary>
    /// The surface to draw on for one paint of an SKCanvasView, and its size in pixels.
    /// </summary>
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }
}
