/*
 * Renders a calendar frame on Android and turns each finger lift on it into a call of the
 * calendar's TouchCommand. The touch position is passed in density-independent units. The touch
 * handler is attached when the element changes and detached on the first disposing call to
 * Dispose.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using SoltaRia.ViewControls.Extended;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    public class CalendarViewRenderer : FrameRenderer
    {
        private bool _isDisposed;

        protected CalendarView Calendar => (VisualElement)Element as CalendarView;

        public CalendarViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);

            Clickable = true;
            LongClickable = true;

            Touch += OnTouch;
        }

        protected override void Dispose(bool disposing)
        {
            if (_isDisposed)
            {
                return;
            }

            // _isDisposed becomes true only when disposing is true. A call with disposing false
            // therefore leaves the handler attached, and a later disposing call still removes it.
            _isDisposed = disposing;

            if (_isDisposed)
            {
                Touch -= OnTouch;
            }

            base.Dispose(disposing);
        }

        private void OnTouch(object sender, TouchEventArgs args)
        {
            if (args?.Event?.Action != MotionEventActions.Up || Context?.Resources?.DisplayMetrics is null ||
                Calendar is null)
            {
                return;
            }

            // Density converts raw pixels into the units the command receives. For example, a tap
            // at x = 300 px on a display with density 2.0 arrives as x = 150.
            var convertedCoordinateUnit = Context.Resources.DisplayMetrics.Density;
            Calendar.TouchCommand?.Execute(new Point(args.Event.GetX() / convertedCoordinateUnit,
                args.Event.GetY() / convertedCoordinateUnit));
        }
    }
}
