/*
 * Frame renderer that asks its ancestors not to intercept touches from finger down until up or
 * cancel, so a scrolling parent cannot take over a drag that started on this frame. The base
 * handling still receives every event.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms.PancakeView.Droid;

namespace SoltaRia.Droid.CustomRenderer
{
    public class ThumbFrameRenderer : PancakeViewRenderer
    {
        public ThumbFrameRenderer(Context context) : base(context)
        {
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    Parent?.RequestDisallowInterceptTouchEvent(true);
                    break;
                case MotionEventActions.Cancel:
                case MotionEventActions.Up:
                    Parent?.RequestDisallowInterceptTouchEvent(false);
                    break;
            }

            return base.OnTouchEvent(e);
        }
    }
}
