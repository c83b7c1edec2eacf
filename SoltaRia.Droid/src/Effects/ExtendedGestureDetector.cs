/*
 * Turns Android gesture detector callbacks into .NET events for long press, single tap, scroll and
 * swipe. An instance is handed to a gesture detector, which calls these overrides as touch events
 * are fed to it. Each override raises its event with the relevant MotionEvent, or with a
 * SwipeDirection in the case of a fling. OnDown returns true so the detector keeps tracking the
 * gesture after the first touch.
 */
using System;
using Android.Views;

namespace SoltaRia.Droid.Effects
{
    public class ExtendedGestureDetector : GestureDetector.SimpleOnGestureListener
    {
        /// <summary>
        /// A fling counts as a swipe only when its travel along the main axis is over 100 px and
        /// its speed along that axis is over 100 px per second.
        /// </summary>
        private const int SWIPE_THRESHOLD = 100;
        private const int SWIPE_VELOCITY_THRESHOLD = 100;
        
        public event EventHandler<Xamarin.Forms.Internals.EventArg<MotionEvent>> LongPressed;
        public event EventHandler<Xamarin.Forms.Internals.EventArg<MotionEvent>> Tapped;
        public event EventHandler<Xamarin.Forms.Internals.EventArg<MotionEvent>> Scrolled;
        public event EventHandler<Xamarin.Forms.Internals.EventArg<Xamarin.Forms.SwipeDirection>> Swiped;

        public override void OnLongPress(MotionEvent e)
        {
            base.OnLongPress(e);
            LongPressed?.Invoke(this, new Xamarin.Forms.Internals.EventArg<MotionEvent>(e));
        }

        public override bool OnSingleTapUp(MotionEvent e)
        {
            // Returning true marks the tap as consumed.
            Tapped?.Invoke(this, new Xamarin.Forms.Internals.EventArg<MotionEvent>(e));
            return true;
        }

        public override bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            // Raised with the current event e2 on every scroll step, so listeners must work out
            // for themselves when a scroll begins.
            Scrolled?.Invoke(this, new Xamarin.Forms.Internals.EventArg<MotionEvent>(e2));
            return true;
        }

        public override bool OnDown(MotionEvent e)
        {
            // If this returned false, the detector would ignore the rest of the gesture, and no
            // tap, scroll or fling would be reported.
            return true;
        }

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            var diffY = e2.GetY() - e1.GetY();
            var diffX = e2.GetX() - e1.GetX();
            var absY = System.Math.Abs(diffY);
            var absX = System.Math.Abs(diffX);

            // The larger displacement picks the axis. For example, a move of 150 px right and 40
            // px up at 800 px/s raises Right, while a move of only 80 px right raises nothing
            // because 80 is not above 100.
            if (absX > absY)
            {
                if (absX > SWIPE_THRESHOLD && System.Math.Abs(velocityX) > SWIPE_VELOCITY_THRESHOLD)
                    Swiped?.Invoke(this, diffX > 0 ? new Xamarin.Forms.Internals.EventArg<Xamarin.Forms.SwipeDirection>(Xamarin.Forms.SwipeDirection.Right) : new Xamarin.Forms.Internals.EventArg<Xamarin.Forms.SwipeDirection>(Xamarin.Forms.SwipeDirection.Left));
            }
            else
            {
                if (absY > SWIPE_THRESHOLD && System.Math.Abs(velocityY) > SWIPE_VELOCITY_THRESHOLD)
                    Swiped?.Invoke(this, diffY > 0 ? new Xamarin.Forms.Internals.EventArg<Xamarin.Forms.SwipeDirection>(Xamarin.Forms.SwipeDirection.Down) : new Xamarin.Forms.Internals.EventArg<Xamarin.Forms.SwipeDirection>(Xamarin.Forms.SwipeDirection.Up));
            }

            // Returns false even when a swipe was raised, so the fling is never reported as
            // consumed.
            return false;
        }
    }
}
