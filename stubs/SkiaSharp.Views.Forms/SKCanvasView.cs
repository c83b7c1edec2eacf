// Stand-in for the SkiaSharp.Views.Forms package (not served here): only the members this app uses.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    /// <summary>
    /// A view drawn by its PaintSurface handlers. InvalidateSurface asks the renderer (through
    /// ISKCanvasViewController) for a repaint, and the renderer raises PaintSurface with a surface
    /// of the view's size; with no renderer attached nothing is painted.
    /// </summary>
    public class SKCanvasView : View, ISKCanvasViewController
    {
        #region -- Events --

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        private event EventHandler SurfaceInvalidated;

        #endregion

        #region -- Public methods --

        public void InvalidateSurface()
        {
            SurfaceInvalidated?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region -- Protected methods --

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }

        #endregion

        #region -- ISKCanvasViewController implementation --

        event EventHandler ISKCanvasViewController.SurfaceInvalidated
        {
            add => SurfaceInvalidated += value;
            remove => SurfaceInvalidated -= value;
        }

        void ISKCanvasViewController.OnPaintSurface(SKPaintSurfaceEventArgs e) => OnPaintSurface(e);

        #endregion
    }
}
