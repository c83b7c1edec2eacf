using System;
using Android.Views;
using Android.Webkit;
using SoltaRia.Droid.Extensions;
using Xamarin.Forms.Platform.Android;

namespace SoltaRia.Droid.CustomRenderer
{
    /// <summary>
    /// Tells the web view's renderer when a page asks for full screen (a video's full-screen button)
    /// and when it leaves it; the renderer hands the page's view to the shared web view's commands.
    /// </summary>
    public class FullScreenWebChromeClient : FormsWebChromeClient
    {
        private ICustomViewCallback _customViewCallback;

        public event EventHandler<EnterFullScreenRequestedEventArgs> EnterFullscreenRequested;

        public event EventHandler ExitFullscreenRequested;

        public override void OnShowCustomView(View view, ICustomViewCallback callback)
        {
            if (_customViewCallback != null)
            {
                // Only one view can be full screen: the page's new request replaces the old one.
                _customViewCallback.OnCustomViewHidden();
            }

            _customViewCallback = callback;
            EnterFullscreenRequested?.Invoke(this, new EnterFullScreenRequestedEventArgs(view));
        }

        public override void OnHideCustomView()
        {
            ExitFullscreenRequested?.Invoke(this, EventArgs.Empty);
            _customViewCallback?.OnCustomViewHidden();
            _customViewCallback = null;
        }
    }
}
