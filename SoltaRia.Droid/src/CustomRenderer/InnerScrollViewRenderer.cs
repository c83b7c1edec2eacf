/*
 * Scroll view that keeps the inherited scrollbar handling but turns off nested scrolling, so its
 * scrolls are not shared with an enclosing nested-scrolling parent.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using SoltaRia.ViewControls.Extended;
using SoltaRia.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class InnerScrollViewRenderer : ScrollViewWithScrollBarRenderer
    {
        public InnerScrollViewRenderer(Context context) : base(context)
        {
            NestedScrollingEnabled = false;
        }
    }
}
