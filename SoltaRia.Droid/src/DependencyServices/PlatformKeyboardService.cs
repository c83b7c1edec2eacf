/*
 * Detects the soft keyboard by comparing the decor view's visible display frame with the root
 * view's height on every global layout pass, and raises the show or hide event only when the state
 * flips. Subscribing to either event attaches the layout listener to the current activity's decor
 * view, moving it if the activity has changed. Layout passes before the first subscription are not
 * observed. The _isShown flag turns many layout passes into single transitions, and KeyboardHeight
 * holds the last measured height while the keyboard is shown.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Plugin.CurrentActivity;
using SoltaRia.Definitions.EventArguments;
using SoltaRia.DependencyServices.Interfaces;
using Rect = Xamarin.Forms.Rect;

namespace SoltaRia.Droid.DependencyServices
{
    /// <summary>
    /// Watches the activity's visible frame to tell when the soft keyboard opens and closes (Android
    /// has no keyboard events), closes it on request, and switches the window between resizing and
    /// panning for it. Sizes are in device-independent units, as Forms uses them.
    /// </summary>
    public class PlatformKeyboardService : IPlatformKeyboardService
    {
        // A visible frame shorter than the screen by less than this share is taken as system bars,
        // not a keyboard.
        private const double KEYBOARD_MIN_SCREEN_SHARE = 0.15;

        /// <summary>
        /// The decor view that carries OnGlobalLayout; it is kept so the handler can be detached
        /// when another activity's decor view replaces it.
        /// </summary>
        private View _watchedView;
        /// <summary>
        /// Last reported state: a show is raised only on a false-to-true change and a hide only on
        /// true-to-false, so repeated passes on the same side of the threshold raise nothing.
        /// </summary>
        private bool _isShown;
        private bool _resizeWindowSoftInputModeAdjustEnabled;
        private EventHandler<KeyboardEventArgs> _keyboardDidShow;
        private EventHandler<KeyboardEventArgs> _keyboardDidHide;

        public event EventHandler<KeyboardEventArgs> KeyboardDidShow
        {
            add
            {
                _keyboardDidShow += value;
                Watch();
            }
            remove => _keyboardDidShow -= value;
        }

        public event EventHandler<KeyboardEventArgs> KeyboardDidHide
        {
            add
            {
                _keyboardDidHide += value;
                Watch();
            }
            remove => _keyboardDidHide -= value;
        }

        public bool ResizeWindowSoftInputModeAdjustEnabled
        {
            get => _resizeWindowSoftInputModeAdjustEnabled;
            set
            {
                _resizeWindowSoftInputModeAdjustEnabled = value;
                // With no current activity or window the flag is still stored but no mode is
                // applied, and this class does not apply it later.
                CrossCurrentActivity.Current.Activity?.Window?.SetSoftInputMode(value ? SoftInput.AdjustResize : SoftInput.AdjustPan);
            }
        }

        public double KeyboardHeight { get; private set; }

        public void CloseKeyboard()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            if (activity?.GetSystemService(Context.InputMethodService) is not InputMethodManager inputMethodManager)
                return;

            // Hiding needs a window token: the focused view's if there is one, else the decor
            // view's.
            var token = activity.CurrentFocus?.WindowToken ?? activity.Window?.DecorView?.WindowToken;
            inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
        }

        private void Watch()
        {
            var decorView = CrossCurrentActivity.Current.Activity?.Window?.DecorView;
            // The reference check stops a second subscription from adding the handler twice to the
            // same observer.
            if (decorView == null || ReferenceEquals(decorView, _watchedView))
                return;

            if (_watchedView != null)
                _watchedView.ViewTreeObserver.GlobalLayout -= OnGlobalLayout;
            _watchedView = decorView;
            _watchedView.ViewTreeObserver.GlobalLayout += OnGlobalLayout;
        }

        private void OnGlobalLayout(object sender, EventArgs e)
        {
            var view = _watchedView;
            if (view == null)
                return;

            var visibleFrame = new Android.Graphics.Rect();
            view.GetWindowVisibleDisplayFrame(visibleFrame);
            var screenHeight = view.RootView.Height;
            // Example: root height 2000 px and visible bottom 1300 px give 700 px; 700 > 2000 ×
            // 0.15 = 300, so the keyboard counts as shown, and with density 2.5 KeyboardHeight
            // becomes 280.
            var keyboardHeight = screenHeight - visibleFrame.Bottom;
            var density = view.Context.Resources.DisplayMetrics.Density;
            // The frame runs from the visible bottom to the root's bottom, in dp; on hide it
            // describes the small strip that remains.
            var frame = new Rect(0, visibleFrame.Bottom / density, view.RootView.Width / density, keyboardHeight / density);

            if (keyboardHeight > screenHeight * KEYBOARD_MIN_SCREEN_SHARE)
            {
                // Set on every qualifying pass, so a keyboard that changes height while open
                // updates KeyboardHeight without raising another show event.
                KeyboardHeight = keyboardHeight / density;
                if (!_isShown)
                {
                    _isShown = true;
                    _keyboardDidShow?.Invoke(this, new KeyboardEventArgs(frame));
                }
            }
            else if (_isShown)
            {
                _isShown = false;
                KeyboardHeight = 0;
                _keyboardDidHide?.Invoke(this, new KeyboardEventArgs(frame));
            }
        }
    }
}
