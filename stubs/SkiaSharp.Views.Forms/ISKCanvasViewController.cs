// Stand-in for the SkiaSharp.Views.Forms package (not served here): only the members this app uses.
using System;

namespace SkiaSharp.Views.Forms
{
    /// <summary>
    /// The renderer's side of an SKCanvasView: it repaints on SurfaceInvalidated by calling
    /// OnPaintSurface with a surface of the view's size.
    /// </summary>
    public interface ISKCanvasViewController
    {
        event EventHandler SurfaceInvalidated;

        void OnPaintSurface(SKPaintSurfaceEventArgs e);
    }
}
