/*
 * Lets shared code flash the vertical scrollbar of a BaseScrollView on demand. The renderer
 * listens to the element's FlashBarRequested event and moves the handler from the old element to
 * the new one on each change. It removes the handler on dispose and answers each request with
 * FlashScrollBar.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using SoltaRia.ViewControls.Extended;
using SoltaRia.Utils;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BaseScrollViewRenderer : ScrollViewWithScrollBarRenderer
    {
        public BaseScrollViewRenderer(Context context) : base(context)
        {
        }
        
        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            
            // The casts expect a BaseScrollView; any other element type throws here.
            if (e.OldElement != null)
            {
                ((BaseScrollView)e.OldElement).FlashBarRequested -= OnFlashBarRequested;
            }

            if (e.NewElement != null)
            {
                ((BaseScrollView)e.NewElement).FlashBarRequested += OnFlashBarRequested;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooks before the base dispose so the element no longer calls into a disposed
            // renderer.
            if (Element != null)
            {
                ((BaseScrollView)Element).FlashBarRequested -= OnFlashBarRequested;
            }

            base.Dispose(disposing);
        }

        private void OnFlashBarRequested(object sender, EventArgs e)
        {
            FlashScrollBar();
        }
    }
}
