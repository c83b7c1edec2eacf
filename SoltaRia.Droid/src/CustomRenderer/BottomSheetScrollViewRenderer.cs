/*
 * Gives a BottomSheetScrollView's native scroll view no touch handling while IsScrollEnabled is
 * false, so touches pass to its parents; when enabled, the base scroll handling applies unchanged.
 */
using Android.Content;
using Android.Views;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class BottomSheetScrollViewRenderer : ScrollViewRenderer
    {
        public BottomSheetScrollViewRenderer(Context context) : base(context)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent motionEvent)
        {
            return ScrollView.IsScrollEnabled && base.OnInterceptTouchEvent(motionEvent);
        }

        public override bool OnTouchEvent(MotionEvent motionEvent)
        {
            return ScrollView.IsScrollEnabled && base.OnTouchEvent(motionEvent);
        }

        /// <summary>
        /// The cast throws if the element is some other type.
        /// </summary>
        private BottomSheetScrollView ScrollView => (BottomSheetScrollView) Element;
    }
}
