/*
 * Translates native touches on an element's view into the ICommands attached through
 * TapGestureEffectHelper: tap, long-press start and finish, pan start and finish, and swipe. The
 * view's Touch events feed a GestureDetectorCompat, which drives an ExtendedGestureDetector. The
 * detector's events run the matching command with the touch point converted to device-independent
 * units. The detector has no end callbacks for a long press or a scroll, so two flags track them,
 * and their end commands run from ControlOnTouch. The cached commands are refreshed whenever one
 * of the helper's command properties changes.
 */
using System.Linq;
using Android.Views;
using AndroidX.Core.View;
using SoltaRia.Definitions.Enums;
using SoltaRia.Effects;
using Xamarin.Essentials;
using Point = Xamarin.Forms.Point;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace SoltaRia.Droid.Effects
{
    public class TapGesturePlatformEffect : Xamarin.Forms.Platform.Android.PlatformEffect
    {
        /// <summary>
        /// Created in the constructor and created again in OnDetached, so a later attach subscribes
        /// to a listener with no leftover handlers.
        /// </summary>
        private ExtendedGestureDetector _tapDetector;
        private GestureDetectorCompat _gestureRecognizer;
        /// <summary>
        /// Each flag is set when its gesture begins and cleared on Up or Cancel. Together they make
        /// each end command run once per gesture and keep the scroll-begin command from repeating
        /// on every scroll step.
        /// </summary>
        private bool _longPressRunning;
        private bool _scrollingRunning;

        private System.Windows.Input.ICommand _shortPressCommand;
        private System.Windows.Input.ICommand _longPressBeganCommand;
        private System.Windows.Input.ICommand _longPressEndedCommand;
        private System.Windows.Input.ICommand _scrollBeganCommand;
        private System.Windows.Input.ICommand _scrollEndedCommand;
        private System.Windows.Input.ICommand _swipedCommand;

        public TapGesturePlatformEffect()
        {
            _tapDetector = new ExtendedGestureDetector();
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);
            
            // Only changes to the six command properties cause a refresh, and every other property
            // change is ignored.
            if (args.PropertyName != TapGestureEffectHelper.TapCommandProperty.PropertyName &&
                args.PropertyName != TapGestureEffectHelper.PanStartedCommandProperty.PropertyName &&
                args.PropertyName != TapGestureEffectHelper.PanFinishedCommandProperty.PropertyName &&
                args.PropertyName != TapGestureEffectHelper.LongTapStartedCommandProperty.PropertyName &&
                args.PropertyName != TapGestureEffectHelper.LongTapFinishedCommandProperty.PropertyName &&
                args.PropertyName != TapGestureEffectHelper.SwipeCommandProperty.PropertyName)
                return;

            SetCommands();
        }

        protected override void OnAttached()
        {
            // Does nothing unless the element carries a TapGestureEffect, in which case no
            // handlers are attached.
            if (!Element.Effects.Any(x => x is TapGestureEffect))
                return;

            // Commands are read before the subscriptions, so the very first touch already finds
            // them.
            SetCommands();
            
            var view = Control ?? Container;

            _tapDetector.Tapped += TapDetectorOnTapped;
            _tapDetector.LongPressed += TapDetectorOnLongPressed;
            _tapDetector.Scrolled += TapDetectorOnScrolled;
            _tapDetector.Swiped += TapDetectorOnSwiped;

            // OnDetached drops the detector, so attaching again builds a new one around the new
            // tap detector.
            if (_gestureRecognizer == null)
            {
                _gestureRecognizer =
                    new GestureDetectorCompat(view.Context, _tapDetector)
                        {IsLongpressEnabled = true};
            }

            // Every touch on the view goes through ControlOnTouch into the gesture recognizer.
            view.Touch += ControlOnTouch;
        }

        protected override void OnDetached()
        {
            var view = Control ?? Container;
            // Handlers are removed before the listener is disposed, and a new listener is in place
            // before any later OnAttached subscribes to it.
            view.Touch -= ControlOnTouch;
            _tapDetector.Tapped -= TapDetectorOnTapped;
            _tapDetector.LongPressed -= TapDetectorOnLongPressed;
            _tapDetector.Scrolled -= TapDetectorOnScrolled;
            _tapDetector.Swiped -= TapDetectorOnSwiped;
            _tapDetector.Dispose();
            _tapDetector = new ExtendedGestureDetector();
            _gestureRecognizer = null;
        }

        private void ControlOnTouch(object sender, View.TouchEventArgs e)
        {
            // The event reaches the detector first, so the detector callbacks for this event run
            // before the end check below.
            _gestureRecognizer?.OnTouchEvent(e?.Event);

            var eventAction = e?.Event?.Action;
            // The detector reports no end for a long press or a scroll, so their end commands fire
            // when the finger lifts or the touch is cancelled. A long press takes priority over a scroll.
            if (eventAction != null && (eventAction == MotionEventActions.Up || eventAction == MotionEventActions.Cancel))
            {
                if (_longPressRunning)
                {
                    _longPressRunning = false;
                    _longPressEndedCommand?.Execute(GetPointFromMotionEvent(e.Event));
                }
                else if (_scrollingRunning)
                {
                    _scrollingRunning = false;
                    _scrollEndedCommand?.Execute(GetPointFromMotionEvent(e.Event));
                }
            }
        }

        private void TapDetectorOnTapped(object sender, Xamarin.Forms.Internals.EventArg<MotionEvent> e)
        {
            // The tap position is passed as the command parameter.
            _shortPressCommand?.Execute(GetPointFromMotionEvent(e.Data));
        }

        private void TapDetectorOnSwiped(object sender, Xamarin.Forms.Internals.EventArg<Xamarin.Forms.SwipeDirection> e)
        {
            // The swipe command receives the SwipeDirection rather than a point.
            _swipedCommand?.Execute(e.Data);
        }

        private void TapDetectorOnLongPressed(object sender, Xamarin.Forms.Internals.EventArg<MotionEvent> e)
        {
            _longPressRunning = true;
            _longPressBeganCommand?.Execute(GetPointFromMotionEvent(e.Data));
        }

        private void TapDetectorOnScrolled(object sender, Xamarin.Forms.Internals.EventArg<MotionEvent> e)
        {
            // Scrolled is raised on every move, but only the first one in a gesture runs the begin
            // command.
            if (_scrollingRunning)
                return;
            _scrollingRunning = true;
            _scrollBeganCommand?.Execute(GetPointFromMotionEvent(e.Data));
        }

        private void SetCommands()
        {
            _shortPressCommand = TapGestureEffectHelper.GetTapCommand(Element);
            _longPressBeganCommand = TapGestureEffectHelper.GetLongTapStartedCommand(Element);
            _longPressEndedCommand = TapGestureEffectHelper.GetLongTapFinishedCommand(Element);
            _scrollBeganCommand = TapGestureEffectHelper.GetPanStartedCommand(Element);
            _scrollEndedCommand = TapGestureEffectHelper.GetPanFinishedCommand(Element);
            _swipedCommand = TapGestureEffectHelper.GetSwipeCommand(Element);
        }

        /// <summary>
        /// Divides the raw pixel coordinates by the display density to get device-independent
        /// units. For example, x = 300 px at density 3 gives 100.
        /// </summary>
        private Point GetPointFromMotionEvent(MotionEvent @event)
        {
            var density = DeviceDisplay.MainDisplayInfo.Density;

            return new Point(@event.GetX()/density, @event.GetY()/density);
        }
    }
}
