/*
 * Wires story-screen gestures to the view model's timer and swipe commands, choosing the approach
 * by platform. On iOS the constructor adds four swipe recognizers and a pan recognizer to
 * StoriesGestureView. Pan start pauses the timer, and pan end or cancel resumes it. Swipes are
 * forwarded to the swipe command stored on that view through TapGestureEffectHelper. On other
 * platforms only pan start and finish are bound, through TapGestureEffectHelper attached
 * properties. Swipe handlers are detached once the page loses its parent.
 */
using TalvoNex.Core.Components.ViewControls.Extended;
using SoltaRia.Effects;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Stories;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Stories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoriesPage : BasePage
    {
        /// <summary>
        /// These are assigned only on iOS and stay null on other platforms, which is why
        /// OnParentSet checks each one before unsubscribing.
        /// </summary>
        private readonly SwipeGestureRecognizer _swipeLeftRecognizer;
        private readonly SwipeGestureRecognizer _swipeRightRecognizer;
        private readonly SwipeGestureRecognizer _swipeDownRecognizer;
        private readonly SwipeGestureRecognizer _swipeUpRecognizer;

        public StoriesPage()
        {
            InitializeComponent();

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                var panRecognizer = new ExtendedPanGestureRecognizer();
                // The binding paths are plain strings taken from StoriesViewModel member names, so
                // they resolve only if the recognizer's inherited binding context has properties
                // with those names.
                panRecognizer.SetBinding(ExtendedPanGestureRecognizer.StartedCommandProperty, nameof(StoriesViewModel.PauseTimerCommand));
                panRecognizer.SetBinding(ExtendedPanGestureRecognizer.CompletedCommandProperty, nameof(StoriesViewModel.ContinueTimerCommand));
                // Cancel resumes the timer just as completion does, so an interrupted pan does not
                // leave the story paused.
                panRecognizer.SetBinding(ExtendedPanGestureRecognizer.CanceledCommandProperty, nameof(StoriesViewModel.ContinueTimerCommand));

                _swipeLeftRecognizer = new SwipeGestureRecognizer { Direction = SwipeDirection.Left };
                _swipeRightRecognizer = new SwipeGestureRecognizer { Direction = SwipeDirection.Right };
                _swipeDownRecognizer = new SwipeGestureRecognizer { Direction = SwipeDirection.Down };
                _swipeUpRecognizer = new SwipeGestureRecognizer { Direction = SwipeDirection.Up };

                // All four recognizers share one handler, which reads the direction from the event
                // arguments instead of from the sender.
                _swipeRightRecognizer.Swiped += SwipeGestureRecognizerOnSwiped;
                _swipeLeftRecognizer.Swiped += SwipeGestureRecognizerOnSwiped;
                _swipeDownRecognizer.Swiped += SwipeGestureRecognizerOnSwiped;
                _swipeUpRecognizer.Swiped += SwipeGestureRecognizerOnSwiped;
                StoriesGestureView.GestureRecognizers.Add(_swipeLeftRecognizer);
                StoriesGestureView.GestureRecognizers.Add(_swipeRightRecognizer);
                StoriesGestureView.GestureRecognizers.Add(_swipeDownRecognizer);
                StoriesGestureView.GestureRecognizers.Add(_swipeUpRecognizer);
                StoriesGestureView.GestureRecognizers.Add(panRecognizer);

            }
            else
            {
                // Off iOS, no recognizers are added here: pausing is routed through the effect
                // helper's attached properties, and no swipe handling is set up in this file.
                StoriesGestureView.SetBinding(TapGestureEffectHelper.PanStartedCommandProperty, nameof(StoriesViewModel.PauseTimerCommand));
                StoriesGestureView.SetBinding(TapGestureEffectHelper.PanFinishedCommandProperty, nameof(StoriesViewModel.ContinueTimerCommand));
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // OnParentSet also runs when the page is attached, so handlers are removed only when
            // Parent becomes null.
            if (Parent != null)
            {
                return;
            }

            if (_swipeRightRecognizer != null)
            {
                _swipeRightRecognizer.Swiped -= SwipeGestureRecognizerOnSwiped;
            }

            if (_swipeLeftRecognizer != null)
            {
                _swipeLeftRecognizer.Swiped -= SwipeGestureRecognizerOnSwiped;
            }

            if (_swipeDownRecognizer != null)
            {
                _swipeDownRecognizer.Swiped -= SwipeGestureRecognizerOnSwiped;
            }

            if (_swipeUpRecognizer != null)
            {
                _swipeUpRecognizer.Swiped -= SwipeGestureRecognizerOnSwiped;
            }
        }

        private void SwipeGestureRecognizerOnSwiped(object sender, SwipedEventArgs e)
        {
            // If no swipe command is set on the view, the swipe is ignored; otherwise the
            // SwipeDirection is passed as the command parameter.
            TapGestureEffectHelper.GetSwipeCommand(StoriesGestureView)?.Execute(e.Direction);
        }
    }
}
